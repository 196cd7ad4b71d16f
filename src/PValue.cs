/*
 * Screen that reads the p-value and RR improvement, stores both in AppModel once both parse as
 * decimals, and opens the next screen chosen by the study type set earlier on the StudyType
 * screen.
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
	[Activity (Label = "PValue")]			
	public class PValue : BaseActivity
	{
		private EditText pValue;
		private EditText rrImprovement;

		private bool IsNextEnabled
		{
			get
			{
				return pValue != null &&
					rrImprovement != null &&
					!pValue.Text.IsStringNullOrWhitespace() &&
					!rrImprovement.Text.IsStringNullOrWhitespace();
			}
		}

		protected override Action ExecuteOnNext
		{
			get
			{
				return () => 
				{
					decimal _pValue;
					decimal _rrImprovement;

					// IsNextEnabled rejects blank text and the TryParse calls reject non-numeric
					// text; since these checks run before anything is stored, a failed entry
					// leaves AppModel's earlier values unchanged.
					if(IsNextEnabled && 
						Decimal.TryParse(pValue.Text,out _pValue) &&
						Decimal.TryParse(rrImprovement.Text, out _rrImprovement))
					{
						AppModel.Instance.PValue = _pValue;
						AppModel.Instance.RRImprovement = _rrImprovement;

						switch(AppModel.Instance.CurrentStudyType)
						{
							// Cohort studies go to the four-count risk screen, before/after
							// studies to the two-count one, and retrospective studies to a
							// text-only screen.
							case Enums.StudyType.ProspectiveCohort:
							{
								StartActivity(typeof(PCAbsoluteRisk));
								break;
							}
							case Enums.StudyType.ProspectiveBeforeAfter:
							{
								StartActivity(typeof(PSCImproved));
								break;
							}
							case Enums.StudyType.Retrospective:
							{
								StartActivity(typeof(TextDescription));
								break;
							}
							// None, the value AppModel starts with, means no study type was
							// chosen, so no screen follows.
							case Enums.StudyType.None:
							default:
							{
								Toast.MakeText(this, "An error occured. Please start the app again", ToastLength.Long).Show();
								break;
							}
						}
					}
					else
					{
						Toast.MakeText(this, "Please enter decimal P-Value and RR Improvement", ToastLength.Short).Show();
					}
				};
			}
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			SetContentView (Resource.Layout.PValue);

			pValue = FindViewById<EditText>(Resource.Id.pValue);
			rrImprovement = FindViewById<EditText>(Resource.Id.rrImprovement);
		}
	}
}
