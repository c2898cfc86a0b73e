/*
 * Handles the level-end and pause panels. Touching a "comp"-tagged trigger shows the completion
 * panel, mutes audio, freezes time and requests an ad. The button methods restore time and volume
 * when resuming, restarting, returning to the menu or going to the next level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class comp_fail : MonoBehaviour {
	public GameObject level_comp;
	public GameObject pause_panal;
	public GameObject mainnn;
	int var = 0;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

	public void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.tag == "comp") {
			level_comp.SetActive (true);
            AudioListener.volume = 0;
			// A time scale of 0 stops physics and scaled waits. restart, resume and menuu set it
			// back to 1.
			Time.timeScale = 0;
            AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
        }	
	}


	public void restart()
	{
		Application.LoadLevel (Application.loadedLevel);
		Time.timeScale = 1;
		GetComponent<AudioSource>().Play ();
		AudioListener.volume = 1;
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }

	public void resume()
	{
		pause_panal.SetActive (false);
		Time.timeScale = 1;
		GetComponent<AudioSource>().Play ();
        AudioListener.volume = 1;

    }

	public void pause()
	{
        AudioListener.volume = 0;
		pause_panal.SetActive (true);
		Time.timeScale = 0;
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }

	public void menuu()
	{
        SceneManager.LoadScene (0);
		Time.timeScale = 1;
		GetComponent<AudioSource>().Play ();
		AudioListener.volume = 1;
	}

	public void next()
	{
		// Loads the build index after the current one. This method does not touch the time scale;
		// finishline's Start sets it to 1 in the loaded level.
		SceneManager.LoadScene (Application.loadedLevel+1);
		GetComponent<AudioSource>().Play ();
		AudioListener.volume = 1;
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
}
