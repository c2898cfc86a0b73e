using UnityEngine;

public class feedback : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Runs when this object's collider is clicked and opens the store page.
    /// </summary>
    public void OnMouseDown()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.sampledeveloper.speed_moto_bike_racing");
    }
}
