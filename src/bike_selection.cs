using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Shows one of three bikes at a time and changes which arrow objects are visible with each step.
/// </summary>
public class bike_selection : MonoBehaviour
{
    public GameObject bike1;
    public GameObject bike2;
    public GameObject bike3;

    public GameObject right;
    public GameObject right1;
    public GameObject left;
    public GameObject left1;
    public GameObject left2;

	// Use this for initialization
	/// <summary>
	/// Starts on bike1 with only the right arrow visible.
	/// </summary>
	void Start () 
	{
        right.SetActive(true);
        right1.SetActive(false);
        left.SetActive(false);
        left1.SetActive(false);
        left2.SetActive(false);

    
	    bike1.SetActive(true);
	    bike2.SetActive(false);
	    bike3.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
   /// <summary>
   /// bike1 to bike2; shows right1 for the next step and left2 to go back.
   /// </summary>
   public void right11()
    {
        bike2.SetActive(true);
	    bike1.SetActive(false);
        right.SetActive(false);
        right1.SetActive(true);
        left2.SetActive(true);
    }

    public void right12()
    {
        bike3.SetActive(true);
        bike2.SetActive(false);
        right1.SetActive(false);
        left1.SetActive(false);
    }

    public void left11()
    {
        bike1.SetActive(true);
        bike2.SetActive(false);
        right.SetActive(true);
        left2.SetActive(false);
        right1.SetActive(false);
    }
    /// <summary>
    /// bike3 back to bike2, showing right1 and left1.
    /// </summary>
    public void left12()
    {
        bike2.SetActive(true);
        bike3.SetActive(false);
        left2.SetActive(false);
        right1.SetActive(true);
        left1.SetActive(true);
    }
    /// <summary>
    /// left11 and left22 both return to bike1; each hides the left arrow that led to it and right1.
    /// </summary>
    public void left22()
    {
        bike1.SetActive(true);
        bike2.SetActive(false);
        right.SetActive(true);
        left1.SetActive(false);
        right1.SetActive(false);
    }

}
