// Stand-in for the standard assets' cross-platform input, not the package: named virtual axes
// that the host moves (a touch stick or the keyboard) and the scripts read.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();

		/// <summary>
		/// The axis value, 0 while none is set.
		/// </summary>
		public static float GetAxis (string name)
		{
			return axes.TryGetValue (name, out float value) ? value : 0;
		}

		public static void SetAxis (string name, float value)
		{
			axes [name] = value;
		}
	}
}
