/*
 * Drives the app end to end through Device. Each test launches the main screen, sends type and tap
 * commands as a user would, and checks lines of the printed top screen. Launch, Do and Study build
 * on one another. Device keeps the top screen and the toasts in static fields, so each test starts
 * with a fresh launch and the tests run one at a time.
 */
using System.Linq;

using Android;
using Xunit;

// AppModel and the device's top screen are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StatSmartAnalysis.Tests
{
	/// <summary>
	/// One test a job: each launches the app and types and taps through the stand-in device as a
	/// user would, then reads the top screen as the device prints it.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// Runs the commands on whatever screen is on top, then returns the printed screen as
		/// lines; a command naming an id that is not on that screen throws ArgumentException and
		/// fails the test.
		/// </summary>
		internal static string[] Do(params string[] commands)
		{
			foreach(var command in commands)
			{
				Device.Command(command);
			}

			// Trimming drops the two-space indent and any Windows carriage return, and turns a
			// blank value such as "ariValue: " into "ariValue:", the form the blank-field
			// assertions look for.
			return Device.Screen().Split('\n').Select(line => line.Trim()).ToArray();
		}

		internal static string[] Launch(params string[] commands)
		{
			Device.Launch();
			// Reading the screen once clears the toasts that earlier tests left in the shared
			// list, so only this test's toasts show.
			Device.Screen();

			return Do(commands);
		}

		/// <summary>
		/// Names the study, taps the design's button, enters the p-value and RR improvement, taps
		/// next, then runs the commands.
		/// </summary>
		internal static string[] Study(string design, string pValue, string rrImprovement, params string[] commands)
		{
			return Launch(new[] { "type studyName Trial", "tap nextMenuItem", "tap " + design, "type pValue " + pValue, "type rrImprovement " + rrImprovement, "tap nextMenuItem" }.Concat(commands).ToArray());
		}

		[Fact]
		public void StudyNameOpensTheStudyTypeUnderItsTitle()
		{
			// Command splits a line into at most three words, so the typed text may hold spaces:
			// this sets the field to "Trial A".
			var screen = Launch("type studyName Trial A", "tap nextMenuItem");

			Assert.Equal("Trial A Stat-Smart™ analysis", screen[0]);
			Assert.Contains("button1: Prospective / Cohort", screen);
		}

		[Fact]
		public void StudyDesignOpensThePValue()
		{
			Assert.Contains("rrImprovement:", Launch("type studyName Trial", "tap nextMenuItem", "tap button2"));
		}

		[Fact]
		public void PValueOfACohortOpensItsRisks()
		{
			Assert.Contains("igsEditText:", Study("button1", "0.03", "3"));
		}

		[Fact]
		public void CohortRisksShowTheirFigures()
		{
			var screen = Study("button1", "0.03", "3", "type igsEditText 30", "type tigEditText 100", "type nisEditText 20", "type tniEditText 100");

			// The expected figures follow from the entries: 30/100 = 0.30, 20/100 = 0.20, their
			// difference 0.10, and 1/0.10 = 10.00.
			Assert.Contains("ariValue: 0.30", screen);
			Assert.Contains("arniValue: 0.20", screen);
			Assert.Contains("arValue: 0.10", screen);
			Assert.Contains("nntValue: 10.00", screen);
			Assert.Contains(Do("tap nextMenuItem"), line => line.StartsWith("additionalDescription: "));
		}

		[Fact]
		public void BeforeAfterShowsItsFigures()
		{
			var screen = Study("button2", "0.03", "3", "type nsiEditText 1", "type tnsEditText 4");

			// 1/4 = 0.25, and the expected NNT is its inverse, 1/0.25 = 4.00.
			Assert.Contains("arscValue: 0.25", screen);
			Assert.Contains("nntValue: 4.00", screen);
			Assert.Contains(Do("tap nextMenuItem"), line => line.StartsWith("additionalDescription: "));
		}

		[Fact]
		public void RetrospectiveShowsItsText()
		{
			Assert.Contains("A retrospective study has no risk figures to enter, so it gets no NNT.", Study("button3", "0.03", "3"));
			Assert.Contains(Do("tap nextMenuItem"), line => line.StartsWith("additionalDescription: "));
		}

		[Theory]
		[InlineData("button1", "Prospective / Cohort studies")]
		[InlineData("button2", "A “Before / After” Self-control study")]
		[InlineData("button3", "Retrospective / Case Controlled trials")]
		public void SummaryShowsThePValueAndTheDesign(string design, string description)
		{
			var screen = Study(design, "0.034", "3", "tap nextMenuItem");

			// The entered 0.034 is expected to show with two decimals, as 0.03.
			Assert.Contains("pValue: 0.03", screen);
			Assert.Contains(screen, line => line.StartsWith("additionalDescription: " + description));
		}

		[Fact]
		public void RarAnalysisJudgesTheRrAndTheNnt()
		{
			var screen = Study("button1", "0.03", "3", "type igsEditText 30", "type tigEditText 100", "type nisEditText 20", "type tniEditText 100", "tap nextMenuItem", "tap nextMenuItem");

			Assert.Contains(screen, line => line.StartsWith("topText: There is a significant trend"));
			Assert.Contains(screen, line => line.StartsWith("bottomText: An NNT of less than 20 is very impressive."));
		}
	}
}
