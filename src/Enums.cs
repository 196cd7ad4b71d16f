/*
 * Study kinds held in AppModel; None, -1, means none chosen yet.
 */
namespace StatSmartAnalysis
{
	public class Enums
	{
		public enum StudyType : short
		{
			None = -1,
			ProspectiveCohort,
			ProspectiveBeforeAfter,
			Retrospective
		}
	}
}
