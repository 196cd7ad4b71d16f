/*
 * Final screen that turns the stored RR improvement and NNT into advice text. An RR improvement of
 * exactly 0.4 or 2.5 counts as inside the band and gets the cautious text, while 3.0 gets the
 * stronger one. An NNT of 6.67 gets the first NNT message and 25 gets the second.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace StatSmartAnalysis
{
	[Activity (Label = "RarAnalysis")]			
	public class RarAnalysis : BaseActivity
	{
		private TextView topText;
		private TextView bottomText;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.RarAnalysis);

			topText = FindViewById<TextView>(Resource.Id.topText);
			bottomText = FindViewById<TextView>(Resource.Id.bottomText);

			// Values outside the band from 0.4 to 2.5 get the stronger text, and values inside it
			// get the cautious one.
			topText.Text =	
				AppModel.Instance.RRImprovement > 2.5M ||
				AppModel.Instance.RRImprovement < 0.4M ?
				"There is a significant trend / association with the intervention and a critical positive view of the study is warranted.  The magnitude of the result must be high enough for clinical significance. Make certain that it is." :
				"There is a poorer trend / association with the intervention and a the effectiveness should be viewed with caution. The magnitude of the result must be high enough for clinical significance. Make certain that it is.";

			// An NNT of exactly 20, or none, falls into the second message.
			bottomText.Text =
				AppModel.Instance.NntValue < 20M ?
				"An NNT of less than 20 is very impressive. An NNT of 20 means for every 20 patients treated 1 has “success.” This translates to a 5% success rate. An NNT of 5 means that for every 5 patients treated there is 1 success, a 20% success rate. The lower the NNT, the better. Furthermore, the magnitude of the result must be high enough for clinical significance. Make certain that it is." :
				"An NNT greater than 20 is not very effective. Proceed cautiously.";

			// The NNT message is hidden for retrospective studies, whose route through
			// TextDescription stores no NNT.
			bottomText.Visibility = AppModel.Instance.CurrentStudyType == Enums.StudyType.Retrospective ?
				ViewStates.Gone : ViewStates.Visible;
		}
	}
}
