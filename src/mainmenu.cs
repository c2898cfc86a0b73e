/*
 * Handles main-menu buttons: each plays the attached AudioSource, and they switch panels, open web
 * pages, load a scene or quit.
 */
using UnityEngine;
using UnityEngine.UI;

public class mainmenu : MonoBehaviour
{

    public GameObject level_sel;
    public GameObject main;
    public GameObject quit_panal;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Each Escape press shows the quit panel and requests an ad through the AdsManager
        // singleton, even if the panel is already open.
        if (Input.GetKeyDown(KeyCode.Escape))
        {

            quit_panal.SetActive(true);
            AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
        }





    }

    public void play()
    {

        GetComponent<AudioSource>().Play();
        // Loads the scene at build index 2.
        Application.LoadLevel(2);

    }

    public void Feedback()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplepublisher.ultimatebikeracing");
        GetComponent<AudioSource>().Play();
    }

    public void more()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Publisher&hl=en");
        GetComponent<AudioSource>().Play();
    }

    public void yes()
    {

        Application.Quit();
        GetComponent<AudioSource>().Play();
    }

    public void no()
    {

        quit_panal.SetActive(false);
        GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Returns from level selection to the main panel and requests another ad.
    /// </summary>
    public void back()
    {

        level_sel.SetActive(false);
        main.SetActive(true);
        GetComponent<AudioSource>().Play();
        AdsManager.Instance.ShowUnityAplovinAdmobStartapp();
    }
}
