#pragma warning disable 1591

namespace StatSmartAnalysis
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int appIcon = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int Icon = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int introTopImage = 2130837506;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f080016
			public const int additionalDescription = 2131165206;
			
			// aapt resource value: 0x7f080008
			public const int arValue = 2131165192;
			
			// aapt resource value: 0x7f080004
			public const int ariValue = 2131165188;
			
			// aapt resource value: 0x7f080007
			public const int arniValue = 2131165191;
			
			// aapt resource value: 0x7f08000c
			public const int arscValue = 2131165196;
			
			// aapt resource value: 0x7f080010
			public const int bottomText = 2131165200;
			
			// aapt resource value: 0x7f080013
			public const int button1 = 2131165203;
			
			// aapt resource value: 0x7f080014
			public const int button2 = 2131165204;
			
			// aapt resource value: 0x7f080015
			public const int button3 = 2131165205;
			
			// aapt resource value: 0x7f080012
			public const int buttonsLayout = 2131165202;
			
			// aapt resource value: 0x7f080002
			public const int igsEditText = 2131165186;
			
			// aapt resource value: 0x7f080011
			public const int introText = 2131165201;
			
			// aapt resource value: 0x7f080017
			public const int nextMenuItem = 2131165207;
			
			// aapt resource value: 0x7f080005
			public const int nisEditText = 2131165189;
			
			// aapt resource value: 0x7f080009
			public const int nntValue = 2131165193;
			
			// aapt resource value: 0x7f08000a
			public const int nsiEditText = 2131165194;
			
			// aapt resource value: 0x7f08000d
			public const int pValue = 2131165197;
			
			// aapt resource value: 0x7f08000e
			public const int rrImprovement = 2131165198;
			
			// aapt resource value: 0x7f080001
			public const int studyName = 2131165185;
			
			// aapt resource value: 0x7f080003
			public const int tigEditText = 2131165187;
			
			// aapt resource value: 0x7f080006
			public const int tniEditText = 2131165190;
			
			// aapt resource value: 0x7f08000b
			public const int tnsEditText = 2131165195;
			
			// aapt resource value: 0x7f080000
			public const int topImageView = 2131165184;
			
			// aapt resource value: 0x7f08000f
			public const int topText = 2131165199;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int Main = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int PCAbsoluteRisk = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int PSCImproved = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int PValue = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int RarAnalysis = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int StudyType = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int Summary = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int TextDescription = 2130903047;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}

		
		public partial class Menu
		{
			
			// aapt resource value: 0x7f070000
			public const int next = 2131099648;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f050001
			public const int app_name = 2130968577;
			
			// aapt resource value: 0x7f050000
			public const int hello = 2130968576;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f060000
			public const int AppTheme = 2131034112;
			
			// aapt resource value: 0x7f060001
			public const int AppTheme_Base = 2131034113;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
