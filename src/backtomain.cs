/*
 * Drives an exit-confirmation panel. back shows exitGUI, no hides it again, and yes loads the
 * mainmenu scene. The remaining methods are ad callbacks that are either empty or only log their
 * own name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;


public class backtomain : MonoBehaviour
{
    private float deltaTime;
    /// <summary>
    /// The confirmation panel that back shows and no hides.
    /// </summary>
    public GameObject exitGUI;
    public GameObject pausemenu;
    private static string outputMessage = string.Empty;

    public static string OutputMessage
    {
        set { outputMessage = value; }
    }
    void Start()
    {

    }

    void OnEnable()
    {

    }
    void OnDisable()
    {

    }
    // Update is called once per frame
    void Update()
    {
        // Smooths the frame time by moving 10% toward the latest delta each frame, so it falls
        // toward zero while Time.timeScale is zero.
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;

    }
    public void no()
    {
        exitGUI.gameObject.SetActive(false);
    }
    public void yes()
    {
        Application.LoadLevel("mainmenu");
    }
    public void back()
    {
        exitGUI.gameObject.SetActive(true);
    }

    /// <summary>
    /// The rewarded-video handlers from here to VideoEndEvent do nothing.
    /// </summary>
    void RewardedVideoInitSuccessEvent()
    {

    }

    void RewardedVideoAdOpenedEvent()
    {

    }

    void RewardedVideoAdClosedEvent()
    {

    }

    void VideoAvailabilityChangedEvent(bool available)
    {

    }

    void VideoStartEvent()
    {

        return;
    }

    void VideoEndEvent()
    {

        return;
    }

    /// <summary>
    /// The interstitial handlers only write their own names to the log.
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
    //Offerwall Events

    void OfferwallInitSuccessEvent()
    {

    }

    void OfferwallOpenedEvent()
    {

    }

    /// <summary>
    /// The credit dictionary is received but never read.
    /// </summary>
    void OfferwallAdCreditedEvent(Dictionary<string, object> dict)
    {
        return;
    }

    void OfferwallClosedEvent()
    {

    }
}
