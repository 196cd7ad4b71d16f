/*
 * Holds one shared, lazily created instance whose study name, study type, p-value, RR improvement
 * and NNT carry data from screen to screen, plus the risk formulas those screens call. Each
 * division returns null when its denominator is zero, and CalculateAR and CalculateNnt pass that
 * null on.
 */
using System;

namespace StatSmartAnalysis
{
	public class AppModel
	{
		#region Singleton pattern
		private static object locker = new object();
		private static AppModel instance = null;

		public static AppModel Instance
		{
			get
			{
				// The lock makes the null check and the creation one step, so two threads cannot
				// each build an instance.
				lock(locker)
				{
					if(instance == null)
					{
						instance = new AppModel();
					}

					return instance;
				}
			}
		}

		#endregion

		#region Initialization

		private AppModel ()
		{
			StudyName = String.Empty;
			CurrentStudyType = Enums.StudyType.None;
			PValue = 0;
			RRImprovement = 0;
			NntValue = 0;
		}

		#endregion

		#region Properties
		public string StudyName { get; set; }
		public Enums.StudyType CurrentStudyType { get; set; }
		public decimal PValue { get; set; }
		public decimal RRImprovement { get; set; }
		public decimal? NntValue { get; set; }

		#endregion

		#region Calculations
		public decimal? CalculateAri(decimal igs, decimal tig)
		{
			if(tig == 0)
			{
				return null;
			}
			else
			{
				return igs / tig;
			}
		}

		public decimal? CalculateArni(decimal nis, decimal tni)
		{
			if(tni == 0)
			{
				return null;
			}
			else
			{
				return nis / tni;
			}
		}

		public decimal? CalculateAR(decimal? ari, decimal? arni)
		{
			if(ari.HasValue && arni.HasValue)
			{
				return ari - arni;
			}
			else
			{
				return null;
			}
		}

		public decimal? CalculateNnt(decimal? ar)
		{
			if(!ar.HasValue || ar.Value == 0)
			{
				return null;
			}
			else
			{
				// With ARI 0.25 and ARNI 0.10, AR is 0.15 and NNT is 1 / 0.15, about 6.67.
				return 1 / ar;
			}
		}

		public decimal? CalculateArsc(decimal sci, decimal tsc)
		{
			if(tsc == 0)
			{
				return null;
			}
			else
			{
				return sci / tsc;
			}
		}
		#endregion
	}
}
