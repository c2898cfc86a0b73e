/*
 * Moves the showroom one bus to the left on each click, from bus3 to bus2 or from bus2 to bus1.
 * When the bus it moves to is locked, it shows a lock label and hides the select button. The
 * unlock level comes from the "bike" pref read once at Start.
 */
using UnityEngine;

public class leftarrow : MonoBehaviour
{
	public GameObject rytarrow;
	public GameObject leftarr;

	public GameObject bus1;
	public GameObject bus2;
	public GameObject bus3;

	public GameObject selectbtn;
	public GameObject lock2text;
	public GameObject lock3text;
	public int valueforlock;

	int busunlock;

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
		// "bike" 1 unlocks bus2; 2 unlocks bus2 and bus3. Any other value, including the default
		// 0, leaves both locked. Flags are set here but never cleared.
		if (busunlock == 1) {
			iscar2unlocked = true;
		}
		if (busunlock == 2) {
			iscar2unlocked = true;
			iscar3unlocked = true;
		
		}
	}

	public void  OnMouseDown ()
	{
		isbusselected = false;


		if (bus2.activeInHierarchy && !isbusselected) {

			lock2text.SetActive (false);
			lock3text.SetActive (false);
			selectbtn.SetActive (true);
			bus2.SetActive (false);
			bus1.SetActive (true);
			isbusselected = true;
		}

		if (bus3.activeInHierarchy && !isbusselected) {
			if (!iscar2unlocked) {
				lock3text.SetActive (false);
				lock2text.SetActive (true);
				selectbtn.SetActive (false);
				bus3.SetActive (false);
				bus2.SetActive (true);
				isbusselected = true;

			} else {
				lock2text.SetActive (false);
				lock3text.SetActive (false);
				selectbtn.SetActive (true);
				bus3.SetActive (false);
				bus2.SetActive (true);
				isbusselected = true;
			}
		}

	}
}
