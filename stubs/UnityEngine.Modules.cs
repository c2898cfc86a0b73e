// Stand-in for the Unity engine's UI, scene, event and ads modules, not the engine: only what the
// game's scripts name.
using UnityEngine;

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; } = "";
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (int sceneBuildIndex)
		{
			Player.Load (sceneBuildIndex);
		}

		public static void LoadScene (string sceneName)
		{
			Player.Load (sceneName);
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown (PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp (PointerEventData eventData);
	}
}

namespace UnityEngine.Advertisements
{
	// The scripts name this namespace and use nothing in it.
	static class Unused
	{
	}
}
