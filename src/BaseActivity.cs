/*
 * Supplies the shared title and Next menu for the app's screens: a subclass returns a non-null
 * ExecuteOnNext to get the Next menu item, and tapping that item runs the action.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

namespace StatSmartAnalysis
{
	public abstract class BaseActivity : Activity
	{
		protected const string decimalStringFormat = "N2";

		protected virtual Action ExecuteOnNext
		{
			get
			{
				return null;
			}
		}

		protected override void OnStart()
		{			
			base.OnStart ();

			// With an empty study name the text starts with a space, which TrimStart removes.
			Title = String.Format("{0} Stat-Smart™ analysis", AppModel.Instance.StudyName ?? String.Empty).TrimStart();
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			if (ExecuteOnNext != null) {
				MenuInflater.Inflate(Resource.Menu.next, menu);
			}

			return base.OnCreateOptionsMenu (menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
				// The getter runs again here, so any side effects in a subclass getter happen on
				// each tap; the tap counts as handled even without an action.
				case Resource.Id.nextMenuItem:
					{
						if(ExecuteOnNext != null)
						{
							ExecuteOnNext();
						}
						return true;
					}
				default:
					{
						return base.OnOptionsItemSelected(item);
					}
			}
		}

		protected void ShowKeyboard()
		{
			if (Window != null) {
				Window.SetSoftInputMode(SoftInput.StateVisible);
			}
		}		
	}
}
