using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Holds the reverse button state in a static field so driving code can read it without a
/// reference.
/// </summary>
public class reversenew : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	/// <summary>
	/// Shared by every instance, so with two such buttons the last event wins.
	/// </summary>
	public static bool pressed;

	// Use this for initialization
	void Start ()
	{

	}

	public void OnPointerDown (PointerEventData eventData)
	{
		pressed = true;
	}

	public void OnPointerUp (PointerEventData eventData)
	{
		pressed = false;
	}

	// Update is called once per frame
	void Update ()
	{
		if (!pressed) {
			return;
		}
	}
}
