// Stand-in for the tween library, not the library: close_dialogue names its namespace and uses
// nothing in it.
namespace DG.Tweening
{
	static class Unused
	{
	}
}
