/*
 * Closes the pause menu by restoring time scale and audio. nextlevel stores levelname in
 * PlayerPrefs under savedlevel and loads the scene with that name. The ad callbacks are either
 * empty or only log their own names.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityStandardAssets.CrossPlatformInput;

public class resume : MonoBehaviour
{
    public GameObject pausemenu;
    /// <summary>
    /// Serves both as the value saved under savedlevel and as the scene name that nextlevel loads.
    /// </summary>
    public string levelname;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDown()
    {
        // Undoes the zero time scale and audio pause set by Pause.OnMouseDown.
        Time.timeScale = 1;
        AudioListener.pause = false;
        pausemenu.gameObject.SetActive(false);
    }
    public void nextlevel()
    {
        // Written before the load so the stored name matches the scene being entered. PlayerPrefs
        // may not reach disk until Save is called or the application quits.
        PlayerPrefs.SetString("savedlevel", levelname);
        Application.LoadLevel(levelname);
    }
    void OnEnable()
    {

    }
    void OnDisable()
    {

    }
    /// <summary>
    /// These rewarded-video handlers do nothing.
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
    /// The interstitial handlers only log their own names.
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
    /// The credit dictionary is ignored.
    /// </summary>
    void OfferwallAdCreditedEvent(Dictionary<string, object> dict)
    {
        return;
    }

    void OfferwallClosedEvent()
    {

    }
}
