using UnityEngine;

/// <summary>
/// Opens the quit dialog while Escape is held, which is the Android back button.
/// </summary>
public  class quitdialogueopen : MonoBehaviour
{
	public GameObject exitdialoguebox;
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Runs every frame, so any other pause of global audio is undone at once.
		AudioListener.pause = false;
		if (Input.GetKey (KeyCode.Escape)) {
			exitdialoguebox.SetActive (true);
		}
	}
}
