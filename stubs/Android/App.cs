// Stand-in for Android's Android.App (Mono.Android), which no machine here has: only the members
// that the app calls. The screens' lifecycle is run by the device's part, Device.cs.
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
	/// <summary>
	/// Stands for the manifest's activity entry; the device launches the MainLauncher one.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		internal readonly List<View> views = new List<View>();
		internal readonly OptionsMenu menu = new OptionsMenu();

		public string Title { get; set; }
		public Window Window { get; } = new Window();

		public MenuInflater MenuInflater
		{
			get
			{
				return new MenuInflater();
			}
		}

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		public virtual bool OnCreateOptionsMenu(IMenu menu)
		{
			return true;
		}

		public virtual bool OnOptionsItemSelected(IMenuItem item)
		{
			return false;
		}

		public void SetContentView(int layoutResID)
		{
			views.Clear();
			views.AddRange(Device.InflateLayout(layoutResID));
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)views.Find(view => view.id == id);
		}

		public void StartActivity(Type type)
		{
			Device.Start(type);
		}

		/// <summary>
		/// What Android does when the activity comes to the front for the first time.
		/// </summary>
		internal void Create()
		{
			OnCreate(null);
			OnStart();
			OnCreateOptionsMenu(menu);
		}
	}
}
