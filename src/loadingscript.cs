using UnityEngine;

public class loadingscript : MonoBehaviour
{
    private string leveltobeloaded;

    // Use this for initialization
    void Start()
    {
        // Loads u5bike_JS at once on start, so that scene must be in the build.
        Application.LoadLevel("u5bike_JS");
    }

    // Update is called once per frame
    void Update()
    {

    }


}
