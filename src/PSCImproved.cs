/*
 * Screen for a before/after study that turns two typed counts into ARSC and its NNT, 1 / ARSC, and
 * updates both results on every edit; the NNT is written to AppModel when ExecuteOnNext is read.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;

namespace StatSmartAnalysis
{
	[Activity (Label = "PSCImproved")]			
	public class PSCImproved : BaseActivity
	{
		private const string noValueString = "";

		private EditText nsiEditText;
		private EditText tnsEditText;
		private TextView arscTextView;
		private TextView nntTextView;

		private bool CanCalculateArsc
		{
			get
			{
				decimal _ignore;

				return Decimal.TryParse(nsiEditText.Text, out _ignore) &&
					Decimal.TryParse(tnsEditText.Text, out _ignore);
			}
		}

		/// <summary>
		/// Checks the parse first, so unparsable text yields null rather than an exception, and Nnt
		/// then gets null too.
		/// </summary>
		private decimal? Arsc
		{
			get
			{
				return CanCalculateArsc ? AppModel.Instance.CalculateArsc(Decimal.Parse(nsiEditText.Text), Decimal.Parse(tnsEditText.Text)) : null;
			}
		}

		/// <summary>
		/// With nsi 3 and tns 12, ARSC is 0.25 and NNT is 4; a zero tns makes ARSC null, and so NNT
		/// as well.
		/// </summary>
		private decimal? Nnt
		{
			get
			{
				return AppModel.Instance.CalculateNnt(Arsc);
			}
		}

		protected override Action ExecuteOnNext
		{
			get
			{
				// The NNT is stored whenever the getter runs; a null result clears the previous
				// value.
				AppModel.Instance.NntValue = Nnt;

				return () => 
				{
					StartActivity(typeof(SummaryView));
				};
			}
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.PSCImproved);

			nsiEditText = FindViewById<EditText>(Resource.Id.nsiEditText);
			tnsEditText = FindViewById<EditText>(Resource.Id.tnsEditText);

			arscTextView = FindViewById<TextView>(Resource.Id.arscValue);
			nntTextView = FindViewById<TextView>(Resource.Id.nntValue);

			InitEditText();
		}

		private void InitEditText()
		{
			// Both fields share one handler, so editing either one recomputes both results.
			nsiEditText.AfterTextChanged += HandleEditTextValueChanged;
			tnsEditText.AfterTextChanged += HandleEditTextValueChanged;
		}

		private void HandleEditTextValueChanged (object sender, AfterTextChangedEventArgs e)
		{
			// Both results clear together when either field does not parse.
			if(CanCalculateArsc)
			{
				var arsc = Arsc;
				var nnt = Nnt;

				arscTextView.Text = arsc.HasValue ? arsc.Value.ToString(decimalStringFormat) : noValueString;
				nntTextView.Text = nnt.HasValue ? nnt.Value.ToString(decimalStringFormat) : noValueString;
			}
			else
			{
				arscTextView.Text = noValueString;
				nntTextView.Text = noValueString;
			}
		}
	}
}
