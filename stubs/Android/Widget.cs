// Stand-in for Android's Android.Widget (Mono.Android), which no machine here has: only the
// members that the app calls. Shown toasts go to the device's part (Device.cs).
using System;

using Android.Content;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		private string text = String.Empty;

		/// <summary>
		/// Setting the text raises AfterTextChanged, as typing does.
		/// </summary>
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value ?? String.Empty;
				AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
			}
		}

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
	}

	public class EditText : TextView
	{
	}

	public class Button : TextView
	{
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1
	}

	public class Toast
	{
		private readonly string text;

		private Toast(string text)
		{
			this.text = text;
		}

		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			return new Toast(text);
		}

		public void Show()
		{
			Device.toasts.Add(text);
		}
	}
}
