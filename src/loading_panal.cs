using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows an interstitial and a top banner, then goes to scene 1 after twelve seconds, whatever the
/// ad state.
/// </summary>
public class loading_panal : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		StartCoroutine (loadingpanal ());
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
        AdsManager.Instance.ShowBannerAtTop();
    }
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	IEnumerator loadingpanal ()
	{
		yield return new WaitForSeconds (12f);
		SceneManager.LoadScene (1);
	}
}
