using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Tracks whether the wheelie button is held, in a static field shared by all instances.
/// </summary>
public class whellie : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

	public static bool pressed = false;


	// Use this for initialization
	void Start ()
	{
	
	}

	public void OnPointerDown (PointerEventData eventData)
	{
		// If the pointer lifts outside the button this may stay true until the next up event.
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
