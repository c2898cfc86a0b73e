using UnityEngine;
using DG.Tweening;

public class close_dialogue : MonoBehaviour
{

    public GameObject dialogbox;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Runs when this object's collider is clicked and hides dialogbox.
    /// </summary>
    public void OnMouseDown()
    {
        dialogbox.SetActive(false);
    }
}
