/*
 * Two buttons switch audio on or off. Each one stores 1 or 0 under the sound key, sets
 * AudioListener.pause, and shows the matching icon while hiding the other.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class sound : MonoBehaviour
{
    public GameObject musicon;
    public GameObject musicoff;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void soundon()
    {
        PlayerPrefs.SetInt("sound",1);
        // AudioListener.pause is global and is also set by Pause, resume and restartlevel, so
        // those can override this choice.
        AudioListener.pause = false;
        musicon.gameObject.SetActive(true);
        musicoff.gameObject.SetActive(false);
    }
    public void soundoff()
    {
        PlayerPrefs.SetInt("sound",0);
        AudioListener.pause = true;
        musicon.gameObject.SetActive(false);
        musicoff.gameObject.SetActive(true);
    }
}
