/*
 * On click, stores which of three showroom bus objects is active in the "selectedbus" pref and
 * loads build index 3. finishline later reads that pref to pick the player's vehicle. The
 * remaining methods only log interstitial ad events.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class bus_selection_manage : MonoBehaviour
{
	public GameObject bus1;
	public GameObject bus2;
	public GameObject bus3;
	string busname;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	public void OnMouseDown ()
	{
		// The three checks run in order and none stops the others, so if several buses are active
		// the last one checked wins. The arrow scripts show one bus at a time.
		if (bus1.activeInHierarchy) {
			busname = "bus1";

		}

		if (bus2.activeInHierarchy) {
			busname = "bus2";
		
		}

		if (bus3.activeInHierarchy) {
			busname = "bus3";
		
		}

		PlayerPrefs.SetString ("selectedbus", busname);

		SceneManager.LoadScene (3);
	}
	void OnEnable() {
        
    }

	void InterstitialInitSuccessEvent()
	{
		Debug.Log ("InterstitialInitSuccessEvent");
	}

	void InterstitialShowSuccessEvent()
	{
		Debug.Log ("InterstitialShowSuccessEvent");
	}

	void ISAvailability(bool available)
	{
	}

	void InterstitialAdClickedEvent()
	{
		Debug.Log ("InterstitialAdClickedEvent");
	}

	void InterstitialAdClosedEvent()
	{
		Debug.Log ("InterstitialAdClosedEvent");
	}

	void InterstitialReadyEvent()
	{
		Debug.Log ("InterstitialReadyEvent");
	}

	void InterstitialAdOpenedEvent()
	{
		Debug.Log ("InterstitialAdOpenedEvent");
	}


}
