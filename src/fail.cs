using UnityEngine;
using UnityEngine.SceneManagement;

public class fail : MonoBehaviour {
	public GameObject level_fail;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	 
	}
	public void OnTriggerEnter (Collider col)
	{
		// Only a collider tagged "fail" triggers this; the game stays frozen and muted until a
		// panel button resets time scale and volume.
		if (col.gameObject.tag == "fail") {
			print ("fail");
			Time.timeScale = 0;
			level_fail.SetActive (true);
			AudioListener.volume = 0;
		
		}
	}

}
