/*
 * Opens the pause menu when clicked, pausing all audio and setting the global time scale to zero;
 * resume.OnMouseDown restores both values.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class Pause : MonoBehaviour
{
    public GameObject pausemenu;

    private float deltaTime;
    private static string outputMessage = string.Empty;

    public static string OutputMessage
    {
        set { outputMessage = value; }
    }
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Smooths the frame time by moving 10% toward the latest delta each frame. For example,
        // 0.02 with a 0.03 frame gives 0.021.
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;

    }

    public void OnMouseDown()
    {
        AudioListener.pause = true;
        pausemenu.gameObject.SetActive(true);
        // Time.timeScale is global, so the freeze lasts until something sets it back to a non-zero
        // value.
        Time.timeScale = 0;
    }

    void timegap()
    {
        Time.timeScale = 0;
    }
}
