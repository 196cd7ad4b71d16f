/*
 * Screen for a prospective cohort study that turns four typed counts into ARI, ARNI, their
 * difference AR, and NNT, and refreshes all four results whenever any field changes. The Can
 * properties check that the needed fields parse before the Parse-based getters run, and AppModel
 * returns null for a zero denominator, which shows as a blank. Reading ExecuteOnNext stores the
 * NNT in AppModel, so SummaryView and RarAnalysis see the inputs as they stood when Next was
 * tapped.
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
	[Activity (Label = "PCAbsoluteRisk")]			
	public class PCAbsoluteRisk : BaseActivity
	{
		private const string noValueString = "";

		private EditText igsEditText;
		private EditText tigEditText;
		private EditText nisEditText;
		private EditText tniEditText;
		private TextView ariTextView;
		private TextView arniTextView;
		private TextView arTextView;
		private TextView nntTextView;

		/// <summary>
		/// Only checks that both texts parse; a zero total still passes and is handled by
		/// CalculateAri returning null.
		/// </summary>
		private bool CanCalculateAri
		{
			get
			{
				decimal _ignore;

				return Decimal.TryParse(igsEditText.Text, out _ignore) &&
					Decimal.TryParse(tigEditText.Text, out _ignore);
			}
		}

		private bool CanCalculateArni
		{
			get
			{
				decimal _ignore;

				return Decimal.TryParse(nisEditText.Text, out _ignore) &&
					Decimal.TryParse(tniEditText.Text, out _ignore);
			}
		}

		private bool CanCalculateAR
		{
			get
			{
				return CanCalculateAri && CanCalculateArni;
			}
		}

		/// <summary>
		/// NNT needs exactly the inputs AR needs, since it is 1 / AR.
		/// </summary>
		private bool CanCalculateNNT
		{
			get
			{
				return CanCalculateAR;
			}
		}

		/// <summary>
		/// Decimal.Parse throws on text that does not parse, so callers check CanCalculateAri
		/// first.
		/// </summary>
		private decimal? Ari
		{
			get
			{
				return AppModel.Instance.CalculateAri(Decimal.Parse(igsEditText.Text), Decimal.Parse(tigEditText.Text));
			}
		}

		private decimal? Arni
		{
			get
			{
				return AppModel.Instance.CalculateArni(Decimal.Parse(nisEditText.Text), Decimal.Parse(tniEditText.Text));
			}
		}

		private decimal? Ar
		{
			get
			{
				return AppModel.Instance.CalculateAR(Ari, Arni);
			}
		}

		protected override Action ExecuteOnNext
		{
			get
			{
				// An undefined NNT, such as a zero risk difference or blank input, is stored as none,
				// so no earlier value is judged as this study's.
				AppModel.Instance.NntValue = CanCalculateNNT ? AppModel.Instance.CalculateNnt(Ar) : null;

				return () => 
				{
					StartActivity(typeof(SummaryView));
				};
			}
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.PCAbsoluteRisk);

			igsEditText = FindViewById<EditText>(Resource.Id.igsEditText);
			tigEditText = FindViewById<EditText>(Resource.Id.tigEditText);
			nisEditText = FindViewById<EditText>(Resource.Id.nisEditText);
			tniEditText = FindViewById<EditText>(Resource.Id.tniEditText);

			ariTextView = FindViewById<TextView>(Resource.Id.ariValue);
			arniTextView = FindViewById<TextView>(Resource.Id.arniValue);
			arTextView = FindViewById<TextView>(Resource.Id.arValue);
			nntTextView = FindViewById<TextView>(Resource.Id.nntValue);

			InitEditTexts();
		}

		private void InitEditTexts()
		{
			igsEditText.AfterTextChanged += HandleEditTextChanged;
			tigEditText.AfterTextChanged += HandleEditTextChanged;
			nisEditText.AfterTextChanged += HandleEditTextChanged;
			tniEditText.AfterTextChanged += HandleEditTextChanged;
		}

		/// <summary>
		/// Each result is worked out on its own, so ARI can show while ARNI is still blank; with
		/// igs 3, tig 12, nis 1 and tni 10 the fields read 0.25, 0.10, 0.15 and 6.67.
		/// </summary>
		private void HandleEditTextChanged (object sender, AfterTextChangedEventArgs e)
		{
			if(CanCalculateAri)
			{
				var ari = Ari;
				ariTextView.Text = ari.HasValue ? ari.Value.ToString(decimalStringFormat) : noValueString;
			}
			else
			{
				ariTextView.Text = noValueString;
			}

			if(CanCalculateArni)
			{
				var arni = Arni;
				arniTextView.Text = arni.HasValue ? arni.Value.ToString(decimalStringFormat) : noValueString;
			}
			else
			{
				arniTextView.Text = noValueString;
			}

			if(CanCalculateAR)
			{
				var ar = Ar;
				arTextView.Text = ar.HasValue ? ar.Value.ToString(decimalStringFormat) : noValueString;
			}
			else
			{
				arTextView.Text = noValueString;
			}

			// An AR of zero, as when both rates match, gives a null NNT and a blank field.
			if(CanCalculateNNT)
			{
				var nnt = AppModel.Instance.CalculateNnt(Ar);
				nntTextView.Text = nnt.HasValue ? nnt.Value.ToString(decimalStringFormat) : noValueString;
			}
			else
			{
				nntTextView.Text = noValueString;
			}
		}
	}
}
