/*
 * Sets a static flag to true while a pointer is held down on this UI element and back to false
 * when it is released.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.EventSystems;

public class brake : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Static, so all brake instances share one flag: releasing any one of them clears it for all.
    /// </summary>
    public static bool pressed;
    void Start()
    {

    }
    public void OnPointerDown(PointerEventData eventData)
    {
        pressed = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        pressed = false;
    }
    // Update is called once per frame
    void Update()
    {
        if (!pressed)
        {
            return;
        }
    }
}
