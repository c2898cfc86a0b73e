using UnityEngine;

public class wheelmove : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Spins ten degrees per frame on X whatever the car speed.
		transform.Rotate (10f, 0, 0);
	}
}
