using UnityEngine;
using UnityEngine.UI;

public class toMainMenu : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Escape is also the Android back button, which returns to the main menu scene.
        if (Input.GetKeyDown(KeyCode.Escape))
        {

            Application.LoadLevel("u5bike_MainMenu");


        }
    }

}
