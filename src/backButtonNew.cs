/*
 * Loads the scene named mainmenu when the object is clicked. Every other method is either empty or
 * only writes its own name to the debug log.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class backButtonNew : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnMouseDown()
    {
        // LoadScene in its default mode replaces all currently loaded scenes with mainmenu.
        SceneManager.LoadScene("mainmenu");
    }
    void OnEnable()
    {

    }

    /// <summary>
    /// Each interstitial handler below only logs its own name, and ISAvailability ignores its flag.
    /// </summary>
    void InterstitialInitSuccessEvent()
    {
        Debug.Log("InterstitialInitSuccessEvent");
    }
    void InterstitialShowSuccessEvent()
    {
        Debug.Log("InterstitialShowSuccessEvent");

    }
    void ISAvailability(bool available)
    {

    }
    void InterstitialAdClickedEvent()
    {
        Debug.Log("InterstitialAdClickedEvent");

    }
    void InterstitialAdClosedEvent()
    {
        Debug.Log("InterstitialAdClosedEvent");
    }
    void InterstitialReadyEvent()
    {
        Debug.Log("InterstitialReadyEvent");
    }
    void InterstitialAdOpenedEvent()
    {
        Debug.Log("InterstitialAdOpenedEvent");
    }
}
