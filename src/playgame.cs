/*
 * Drives scene changes from clicks and holds handlers for ad events: Start restores normal time
 * scale, the two click methods load fixed scenes, and the interstitial handlers only write their
 * own names to the log.
 */
using UnityEngine;
using System;

public class playgame : MonoBehaviour
{
    private System.Guid myUID = System.Guid.NewGuid();
    // Use this for initialization
    void Start()
    {

        // Time.timeScale is global and survives scene loads, so this undoes any earlier slowdown
        // or pause, such as a value of 0.
        Time.timeScale = 1;


    }
    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDown()
    {
        Application.LoadLevel("bike_selection");
    }


    /// <summary>
    /// Unity never sends a message with this name, so it runs only when something calls it
    /// directly, such as a UI event.
    /// </summary>
    public void OnMouseDown2()
    {
        Application.LoadLevel("mainmenu");
    }




    void OnEnable()
    {

    }


    void OnDisable()
    {

    }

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

    }

    void VideoEndEvent()
    {

    }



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


    void OfferwallInitSuccessEvent()
    {

    }

    void OfferwallOpenedEvent()
    {


    }

    void OfferwallAdCreditedEvent(System.Collections.Generic.Dictionary<string, object> dict)
    {
    }

    void OfferwallClosedEvent()
    {
    }

}
