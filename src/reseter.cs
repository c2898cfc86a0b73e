using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class reseter : MonoBehaviour
{
    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Sets all three cars upright by zeroing their rotation; their positions stay where they were.
    /// </summary>
    public void Ressett()
    {
        car1.transform.eulerAngles = new Vector3(0, 0, 0);
        car2.transform.eulerAngles = new Vector3(0, 0, 0);
        car3.transform.eulerAngles = new Vector3(0, 0, 0);
    }
}
