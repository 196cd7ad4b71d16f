/*
 * Screen that shows the stored p-value and a paragraph judging the chosen study design, reached
 * from the risk screens and TextDescription; Next opens RarAnalysis.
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
	[Activity (Label = "SummaryView")]			
	public class SummaryView : BaseActivity
	{
		/// <summary>
		/// Unlike the risk screens, reading this getter has no side effect on AppModel.
		/// </summary>
		protected override Action ExecuteOnNext
		{
			get
			{
				return () => 
				{
					// RarAnalysis reads RRImprovement and NntValue as they now stand in AppModel,
					// set on earlier screens.
					StartActivity(typeof(RarAnalysis));
				};
			}
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.Summary);

			var pValue = FindViewById<TextView>(Resource.Id.pValue);
			// N2 rounds to two places, so 0.049 shows as 0.05 and 0.001 as 0.00.
			pValue.Text = AppModel.Instance.PValue.ToString(decimalStringFormat);

			var additionalDescription = FindViewById<TextView>(Resource.Id.additionalDescription);

			// Only the three chosen types set the text; None matches no case and leaves whatever
			// the layout holds.
			switch (AppModel.Instance.CurrentStudyType) 
			{
				case Enums.StudyType.ProspectiveCohort:
				{
					additionalDescription.Text = "Prospective / Cohort studies are significantly superior to Retrospective trials. This study used the best method of testing efficacy. The magnitude of the result (improvement) must be high enough for clinical significance. Make certain that it is.";
					break;
				}
				case Enums.StudyType.ProspectiveBeforeAfter:
				{
					additionalDescription.Text = "A “Before / After” Self-control study is fine so long as the patient can’t vary the output, i.e., willfully varying his blood flow. It isn’t possible, so the patient knowing what he is taking can’t influence the results. However, this would not be the case with a psychotropic drug because results are subjective to a large extent. The magnitude of the result (improvement) must be high enough for clinical significance. Make certain that it is.";
					break;
				}
				case Enums.StudyType.Retrospective:
				{
					additionalDescription.Text = "Retrospective / Case Controlled trials are inferior to Prospective ones. They can’t be relied on for “cause/effect” relationships, only possible “associations.” There may be many confounding factors that caused the association that were not accounted for. Caution must be used in making efficacy statements. Furthermore, the magnitude of the result (improvement) must be high enough for clinical significance. Make certain that it is.";
					break;
				}
			}
		}
	}
}
