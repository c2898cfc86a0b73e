/*
 * Level-select buttons. Each hides the selection panel, shows a loading panel and loads its scene:
 * build indices 4 to 11 for levels 1 to 8. Each also records the level in the static levelno and
 * requests an ad. Levels 2 and 3 also raise the "bike" pref that the showroom arrow scripts read
 * to unlock buses.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class levels : MonoBehaviour
{
	public GameObject level_selection;
	public GameObject loadingg;
	public static int levelno;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
	   
	}

	public void level1 ()
	{
		level_selection.SetActive (false);
		loadingg.SetActive (true);

		StartCoroutine (loading_panel ());
		SceneManager.LoadScene (4);
		// levelno is static, so it outlives this scene. SceneManager.LoadScene finishes in the
		// next frame, so the lines after it still run in this one.
		levelno = 1;
		GetComponent<AudioSource>().Play ();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();


    }
	



	public void level2 ()
	{
		level_selection.SetActive (false);

		loadingg.SetActive (true);
		StartCoroutine (loading_panel ());
		// Unlocks bus2 in the showroom, without relocking bus3 after level 3. Later buttons do not
		// set it, so level 4 and beyond keep the last value.
		if (PlayerPrefs.GetInt ("bike") < 1) {
			PlayerPrefs.SetInt ("bike", 1);
		}
		SceneManager.LoadScene (5);
		levelno = 2;
		GetComponent<AudioSource>().Play ();
		AdsManager.Instance.ShowUnityAplovinAdmobStartapp();

	}
	

	public void level3 ()
	{
		level_selection.SetActive (false);
		loadingg.SetActive (true);
		StartCoroutine (loading_panel ());
		// Sets 2 unconditionally, so from then on both arrow scripts treat bus2 and bus3 as
		// unlocked.
		PlayerPrefs.SetInt ("bike", 2);
		SceneManager.LoadScene (6);
		levelno = 3;
		GetComponent<AudioSource>().Play ();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
	



	public void level4 ()
	{
		level_selection.SetActive (false);
		loadingg.SetActive (true);
		StartCoroutine (loading_panel ());

		SceneManager.LoadScene (7);
		levelno = 4;
		GetComponent<AudioSource>().Play ();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
	


	public void level5 ()
	{
		level_selection.SetActive (false);
		loadingg.SetActive (true);
		StartCoroutine (loading_panel ());
		SceneManager.LoadScene (8);
		levelno = 5;
		GetComponent<AudioSource>().Play ();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
	



	public void level6 ()
	{
		level_selection.SetActive (false);

		loadingg.SetActive (true);
		StartCoroutine (loading_panel ());
		SceneManager.LoadScene (9);
		levelno = 6;
		GetComponent<AudioSource>().Play ();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
	



	public void level7 ()
	{
		level_selection.SetActive (false);

		loadingg.SetActive (true);
		StartCoroutine (loading_panel ());
		SceneManager.LoadScene (10);
		levelno = 7;
		GetComponent<AudioSource>().Play ();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
	



	public void level8 ()
	{
		level_selection.SetActive (false);

		loadingg.SetActive (true);
		StartCoroutine (loading_panel ());
		SceneManager.LoadScene (11);
		levelno = 8;
		GetComponent<AudioSource>().Play ();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
	



	IEnumerator loading_panel ()
	{
		// Hides the loading panel after 5 s of scaled time, provided this object still exists to
		// run the coroutine.
		yield return new WaitForSeconds (5f);
		loadingg.SetActive (false);
	}
}
