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
		// Clears a pause of global audio left by the previous scene; a later sound-off stands.
		AudioListener.pause = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKey (KeyCode.Escape)) {
			exitdialoguebox.SetActive (true);
		}
	}
}
