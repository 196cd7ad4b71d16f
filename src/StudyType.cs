/*
 * Screen with three buttons, each saving its study type in AppModel and then opening the PValue
 * screen, which reads that type to choose where Next leads.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace StatSmartAnalysis
{
	[Activity (Label = "StudyType", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class StudyType : BaseActivity
	{
		private Button prospectiveCohort;
		private Button prospectiveControl;
		private Button retrospective;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.StudyType);

			// By their handlers, button1 is the prospective cohort choice, button2 before/after
			// and button3 retrospective.
			prospectiveCohort = FindViewById<Button>(Resource.Id.button1);
			prospectiveControl = FindViewById<Button>(Resource.Id.button2);
			retrospective = FindViewById<Button>(Resource.Id.button3);

			InitButtons();
		}

		private void InitButtons()
		{
			// The type is set before StartPValueActivity, so PValue finds the latest choice, also
			// after the user goes back and picks again.
			prospectiveCohort.Click += (sender, e) => 
				{
					AppModel.Instance.CurrentStudyType = Enums.StudyType.ProspectiveCohort;
					StartPValueActivity();
				};

			prospectiveControl.Click += (sender, e) => 
				{
					AppModel.Instance.CurrentStudyType = Enums.StudyType.ProspectiveBeforeAfter;
					StartPValueActivity();
				};

			retrospective.Click += (sender, e) => 
				{
					AppModel.Instance.CurrentStudyType = Enums.StudyType.Retrospective;
					StartPValueActivity();
				};
		}

		private void StartPValueActivity()
		{
			StartActivity(typeof(PValue));
		}
	}
}
