/*
 * Shows a 3-2-1-GO countdown in the attached Text, beeping at each step, then opens the start
 * barrier. Afterwards it keeps the barrier raised while the "finish" pref is 1.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;

public class Countdown : MonoBehaviour
{

	Text countdown;
	public GameObject carwall;
	public GameObject carwall2;
	public AudioClip beep1;
	public AudioClip beep2;

	public GameObject beep1obj;
	public GameObject beep2obj;
	// Use this for initialization
	void Start ()
	{
		countdown = GetComponent<Text> ();
		countdown.text = "3";

		StartCoroutine (wait ());
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Polled every frame. finishline writes 1 here when a tested wheel touches its finish
		// object, and resets it to 0 in its Start.
		int finish = PlayerPrefs.GetInt ("finish");
		if (finish == 1) {
			carwall.SetActive (true);

		}
	}

	IEnumerator wait ()
	{
		// Each step waits 1.5 s of scaled time, so the count from "3" to "GO!" takes 4.5 s and the
		// text clears 1 s later.
		yield return new WaitForSeconds (1.5f);

		beep1obj.GetComponent<AudioSource> ().PlayOneShot (beep1);
		countdown.text = "2";
		yield return new WaitForSeconds (1.5f);
		beep1obj.GetComponent<AudioSource> ().PlayOneShot (beep1);

		countdown.text = "1";
		yield return new WaitForSeconds (1.5f);
		beep2obj.GetComponent<AudioSource> ().PlayOneShot (beep2);
		countdown.text = "GO!";
		yield return new WaitForSeconds (1f);
		countdown.text = "";
		carwall.SetActive (false);

		carwall2.GetComponent<Collider> ().isTrigger = true;
	}
}
