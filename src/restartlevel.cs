/*
 * Reloads the current level by its name when clicked, unpausing audio and restoring normal time
 * speed. The video callbacks are empty.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class restartlevel : MonoBehaviour
{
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
        AudioListener.pause = false;
        Application.LoadLevel(Application.loadedLevelName);
        // Time.timeScale is global and is not reset by a scene load, so a pause would otherwise
        // freeze the reloaded level.
        Time.timeScale = 1;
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

        return;
    }

    void VideoEndEvent()
    {

        return;
    }
}
