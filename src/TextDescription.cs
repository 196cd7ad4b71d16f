/*
 * Text-only screen for retrospective studies; it collects no counts and stores no NNT, and Next
 * goes straight to SummaryView.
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
	[Activity (Label = "TextDescription")]			
	public class TextDescription : BaseActivity
	{
		protected override Action ExecuteOnNext
		{
			get
			{
				return () => 
				{
					StartActivity(typeof(SummaryView));
				};
			}
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.TextDescription);
		}
	}
}
