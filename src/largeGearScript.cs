using UnityEngine;

public class largeGearScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Two degrees per frame, so the speed follows the frame rate.
		transform.Rotate (0,0,2);
	}
}
