/*
 * Two button handlers each load a scene by build index, 1 or 2, and then call the show method on
 * AdsManager.Instance.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class backbtn : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void back()
    {
        Application.LoadLevel(1);
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }

    public void back2()
    {
        Application.LoadLevel(2);
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
}
