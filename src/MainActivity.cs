/*
 * Launch screen that asks for the study name, focusing the field and raising the keyboard on
 * creation; Next saves a non-blank name to AppModel and opens the study type screen, and otherwise
 * shows a toast.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace StatSmartAnalysis
{
	[Activity (Label = "StatSmartAnalysis", MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MainActivity : BaseActivity
	{
		private EditText studyName;

		private bool NextButtonEnabled
		{
			get
			{
				return studyName != null && !studyName.Text.IsStringNullOrWhitespace();
			}
		}	

		protected override Action ExecuteOnNext
		{
			get
			{
				return () =>
				{
					if(NextButtonEnabled)
					{
						AppModel.Instance.StudyName = studyName.Text;

						// This StudyType is the activity class of that name, not Enums.StudyType.
						StartActivity(typeof(StudyType));
					}
					else
					{
						Toast.MakeText (this, "Please enter study name", ToastLength.Short).Show();
					}
				};
			}
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.Main);

			studyName = FindViewById<EditText>(Resource.Id.studyName);

			InitStudyName();
		}

		private void InitStudyName()
		{
			studyName.RequestFocus();

			ShowKeyboard();
		}
	}
}
