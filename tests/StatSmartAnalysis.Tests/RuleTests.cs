/*
 * Checks the app's refusals, blank results and analysis branches through the same device commands,
 * reusing the JobTests helpers. The assembly-wide setting in JobTests keeps these tests from
 * running alongside the others, which share the device's static state.
 */
using Xunit;

using static StatSmartAnalysis.Tests.JobTests;

namespace StatSmartAnalysis.Tests
{
	/// <summary>
	/// The rules, branches and error paths that the jobs rest on, through the app as it is joined.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void WhitespaceStudyNameIsRefused()
		{
			// Command keeps everything after the id, so the field gets three spaces, which must be
			// refused while the name screen stays on top.
			var screen = Launch("type studyName    ", "tap nextMenuItem");

			Assert.Contains("toast: Please enter study name", screen);
			Assert.Contains("studyName:", screen);
		}

		[Fact]
		public void NonDecimalPValueIsRefused()
		{
			var screen = Study("button1", "abc", "3");

			Assert.Contains("toast: Please enter decimal P-Value and RR Improvement", screen);
			Assert.Contains("pValue: abc", screen);
		}

		[Fact]
		public void CohortRisksLeaveWhatCannotBeComputedBlankAndDropAnEarlierNnt()
		{
			var screen = Study("button1", "0.03", "3", "type igsEditText 5", "type tigEditText 0", "type nisEditText 2", "type tniEditText 10");

			// With a total of 0 the first risk has no value and its line prints blank; the other
			// risk is still 2/10 = 0.20.
			Assert.Contains("ariValue:", screen);
			Assert.Contains("arniValue: 0.20", screen);

			// An NNT of 10 is stored, then equal risks have none: the analysis does not judge the 10.
			Study("button1", "0.03", "3", "type igsEditText 30", "type tigEditText 100", "type nisEditText 20", "type tniEditText 100", "tap nextMenuItem");
			screen = Study("button1", "0.03", "3", "type igsEditText 2", "type tigEditText 10", "type nisEditText 2", "type tniEditText 10");

			Assert.Contains("arValue: 0.00", screen);
			Assert.Contains("nntValue:", screen);
			Assert.Contains("bottomText: An NNT greater than 20 is not very effective. Proceed cautiously.", Do("tap nextMenuItem", "tap nextMenuItem"));
		}

		[Fact]
		public void BeforeAfterWithAZeroTotalLeavesBothBlankAndDropsAnEarlierNnt()
		{
			Study("button2", "0.03", "3", "type nsiEditText 1", "type tnsEditText 4", "tap nextMenuItem");
			var screen = Study("button2", "0.03", "3", "type nsiEditText 1", "type tnsEditText 0");

			// A total of 0 leaves both the change in risk and the NNT blank.
			Assert.Contains("arscValue:", screen);
			Assert.Contains("nntValue:", screen);
			Assert.Contains("bottomText: An NNT greater than 20 is not very effective. Proceed cautiously.", Do("tap nextMenuItem", "tap nextMenuItem"));
		}

		[Fact]
		public void RarAnalysisCautionsInsideTheBandAndHidesTheNntOfARetrospectiveStudy()
		{
			var screen = Study("button3", "0.03", "1.5", "tap nextMenuItem", "tap nextMenuItem");

			Assert.Contains(screen, line => line.StartsWith("topText: There is a poorer trend"));
			// A hidden view prints no line, so a missing bottomText line shows that the NNT
			// verdict is hidden for a retrospective study.
			Assert.DoesNotContain(screen, line => line.StartsWith("bottomText"));
		}
	}
}
