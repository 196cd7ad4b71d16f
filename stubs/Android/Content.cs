// Stand-in for Android's Android.Content and Android.Content.PM (Mono.Android), which no machine
// here has: only the members that the app calls.
namespace Android.Content
{
	public abstract class Context
	{
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1
	}
}
