using UnityEngine;

public class smallGearScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Turns the opposite way to the large gear at the same rate.
		transform.Rotate (0,0,-2);
	}
}
