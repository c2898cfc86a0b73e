using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Splash scene that goes to build scene 1 after four seconds.
/// </summary>
public class loading : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		StartCoroutine (loadingpanal ());
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	IEnumerator loadingpanal ()
	{
		yield return new WaitForSeconds (4f);
		SceneManager.LoadScene (1);
	}
}
