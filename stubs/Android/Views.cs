// Stand-in for Android's Android.Views, Android.Views.InputMethods and Android.Text (Mono.Android),
// which no machine here has: only the members that the app calls, and the menu that the device's
// part (Device.cs) fills and taps.
using System;
using System.Collections.Generic;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Gone = 8
	}

	public class View
	{
		internal int id;

		public ViewStates Visibility { get; set; }

		public event EventHandler Click;

		/// <summary>
		/// The device has no keyboard focus to move: typing names its field.
		/// </summary>
		public bool RequestFocus()
		{
			return true;
		}

		internal void PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
		}
	}

	public enum SoftInput
	{
		StateVisible = 4
	}

	public class Window
	{
		/// <summary>
		/// The device has no soft keyboard to show.
		/// </summary>
		public void SetSoftInputMode(SoftInput mode)
		{
		}
	}

	public interface IMenu
	{
	}

	public interface IMenuItem
	{
		int ItemId { get; }
	}

	internal class OptionsMenu : IMenu
	{
		internal readonly List<OptionsMenuItem> items = new List<OptionsMenuItem>();
	}

	internal class OptionsMenuItem : IMenuItem
	{
		public int ItemId { get; set; }
		internal string title;
	}

	public class MenuInflater
	{
		internal MenuInflater()
		{
		}

		public void Inflate(int menuRes, IMenu menu)
		{
			((OptionsMenu)menu).items.AddRange(Device.InflateMenu(menuRes));
		}
	}
}

namespace Android.Views.InputMethods
{
}

namespace Android.Text
{
	public class AfterTextChangedEventArgs : EventArgs
	{
	}
}
