/*
 * Runs once at startup as a coroutine. It hides cam2 and canvas, waits four seconds, then turns on
 * canvas2, cam2, cam3, cam4 and canvas and turns off cam1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class cam1TOcam2 : MonoBehaviour
{
    public GameObject cam1;
    public GameObject cam2;
    public GameObject cam3;
    public GameObject cam4;
    public GameObject canvas;
    public GameObject canvas2;
    // Start is called before the first frame update
    IEnumerator Start()
    {
        cam2.SetActive(false);
        canvas.SetActive(false);
        // WaitForSeconds counts scaled time, so with Time.timeScale at zero the switch is delayed
        // until time runs again.
        yield return new WaitForSeconds(4f);
        canvas2.SetActive(true);
        cam2.SetActive(true);
        cam3.SetActive(true);
        cam4.SetActive(true);
        canvas.SetActive(true);
        cam1.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
