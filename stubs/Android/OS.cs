// Stand-in for Android's Android.OS and Android.Runtime (Mono.Android), which no machine here has:
// only the members that the app calls.
namespace Android.OS
{
	/// <summary>
	/// Saved state; the device here never recreates a screen, so OnCreate always gets null.
	/// </summary>
	public sealed class Bundle
	{
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		/// <summary>
		/// Android renumbers the ids of resource libraries here; the app's ids are all its own, so
		/// nothing changes.
		/// </summary>
		public static void UpdateIdValues()
		{
		}
	}
}
