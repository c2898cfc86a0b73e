/*
 * Moves the showroom one bus to the right on each click, from bus1 to bus2 or from bus2 to bus3.
 * For the bus it moves to, it shows either the lock label or the select button, using unlock flags
 * derived from the "bike" pref read at Start.
 */
using UnityEngine;

public class rightarrow : MonoBehaviour
{
	public GameObject rytarrow;
	public GameObject leftarrow;

	public GameObject bus1;
	public GameObject bus2;
	public GameObject bus3;

	public GameObject selectbtn;

	int busunlock;

	public GameObject lock2text;
	public GameObject lock3text;
	public int valueforlock;

	bool isbusselected;

	bool iscar2unlocked;
	bool iscar3unlocked;
	bool iscar4unlocked;
	bool iscar5unlocked;


	// Use this for initialization
	void Start ()
	{
		busunlock = PlayerPrefs.GetInt ("bike");



	}
	
	// Update is called once per frame
	void Update ()
	{

		Debug.Log ("" + busunlock);
		// "bike" 1 unlocks bus2; 2 unlocks bus2 and bus3. 3 and 5 also set the car4 and car5
		// flags, which OnMouseDown does not read. 0, 4 and other values unlock nothing.
		if (busunlock == 1) {
			iscar2unlocked = true;
		}
		if (busunlock == 2) {
			Debug.Log ("works");
			iscar2unlocked = true;
			iscar3unlocked = true;

		}
		if (busunlock == 3) {

			iscar2unlocked = true;
			iscar3unlocked = true;
			iscar4unlocked = true;
		}

		if (busunlock == 5) {

			iscar2unlocked = true;
			iscar3unlocked = true;
			iscar4unlocked = true;
			iscar5unlocked = true;
		}

	
	}

	public void  OnMouseDown ()
	{
		isbusselected = false;
		// Without the isbusselected guard, a click on bus1 would activate bus2, and the second
		// check would then move straight on to bus3 in the same click.
		if (bus1.activeInHierarchy && !isbusselected) {
			if (!iscar2unlocked) {
				lock3text.SetActive (false);
				lock2text.SetActive (true);
				selectbtn.SetActive (false);
				bus1.SetActive (false);
				bus2.SetActive (true);
				isbusselected = true;

			} else {
				lock2text.SetActive (false);
				lock3text.SetActive (false);
				selectbtn.SetActive (true);
				bus1.SetActive (false);
				bus2.SetActive (true);
				isbusselected = true;
			}
		}

		if (bus2.activeInHierarchy && !isbusselected) {
			if (!iscar3unlocked) {
				lock2text.SetActive (false);
				lock3text.SetActive (true);
                selectbtn.SetActive(false);
				bus2.SetActive (false);
				bus3.SetActive (true);
				isbusselected = true;

			} else {
				lock2text.SetActive (false);
				lock3text.SetActive (false);
                selectbtn.SetActive(true);
				bus2.SetActive (false);
				bus3.SetActive (true);
				isbusselected = true;
			}
		}

	}
}
