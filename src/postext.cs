using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the player's place and lap from PlayerPrefs each frame.
/// </summary>
public class postext : MonoBehaviour
{
	Text Carpostext;
	public Text laptext;

	// Use this for initialization
	void Start ()
	{
		Carpostext = GetComponent<Text> ();
		laptext = laptext.GetComponent <Text> ();

	}
	
	// Update is called once per frame
	void Update ()
	{
		int pos = PlayerPrefs.GetInt ("playercar");
		string lap = PlayerPrefs.GetString ("lap");

		laptext.text = lap;
		// The stored position is zero-based; 0 shows as 1.
		Carpostext.text = "" + (pos + 1); 
	}
}
