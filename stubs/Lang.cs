// Stand-in for the Unity engine's script runtimes: the scripts import these namespaces and use
// nothing from them, so one marker type in each lets the using lines resolve.
namespace Boo.Lang
{
	internal class Marker
	{
	}
}

namespace UnityScript.Lang
{
	internal class Marker
	{
	}
}
