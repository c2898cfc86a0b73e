/*
 * Turns keyboard keys, cross-platform axes and static button states into fields of the shared
 * controlHub component each frame. Start finds the object named gameScenario and caches its
 * controlHub, so Update relies on Start having found it. wheel() tilts the three cars and shows
 * resetButton, and the next Update treats that as a one-frame restart request and hides the
 * button.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class keyboardControls : MonoBehaviour {

	public GameObject resetButton;
	
	public GameObject car1;
	public GameObject car2;
	public GameObject car3;

	private GameObject ctrlHub;
	private controlHub outsideControls;


	void Start(){
	
		ctrlHub = GameObject.Find("gameScenario");
		outsideControls = ctrlHub.GetComponent<controlHub>();
	
	}

	public void wheel(){

		car1.transform.eulerAngles = new Vector3 (1.0f,0,1.0f);
		car2.transform.eulerAngles = new Vector3 (1.0f,0,1.0f);
		car3.transform.eulerAngles = new Vector3 (1.0f,0,1.0f);

		resetButton.SetActive(true);

	}

	void Update () {

		if (CrossPlatformInputManager.GetAxis ("Vertical") <= 1f) {

			// Forward input is scaled down by 1.112, so a full axis value of 1 becomes about
			// 0.899.
			outsideControls.Vertical = CrossPlatformInputManager.GetAxis ("Vertical") / 1.112f;		

			// Negative input is multiplied back, so reverse keeps its raw value, e.g. -1 stays -1.
			if (CrossPlatformInputManager.GetAxis ("Vertical") < 0f) {
				outsideControls.Vertical = outsideControls.Vertical * 1.112f;
			}
		}

		outsideControls.Horizontal = CrossPlatformInputManager.GetAxis ("Horizontal");


		if (whellie.pressed) {
			outsideControls.Vertical = 1.0f;
		}


			
			if(Input.GetKey(KeyCode.F))
			{
		
				// The shift grows by 0.1 per frame while the key is held, reaching the clamp of 1
				// after about ten frames from 0.
				outsideControls.VerticalMassShift += 0.1f;

				if(outsideControls.VerticalMassShift > 1.0f )
				{
					outsideControls.VerticalMassShift = 1.0f;
				}
			
			}
		
		
		
			if(Input.GetKey(KeyCode.V))
			{

				outsideControls.VerticalMassShift -= 0.1f;

				if(outsideControls.VerticalMassShift < -1.0f )
				{
					outsideControls.VerticalMassShift = -1.0f;
			}
			
			}
		
		
		
				// With neither key held, the shift snaps straight back to 0 instead of easing
				// down.
				if(!Input.GetKey(KeyCode.F) && !Input.GetKey(KeyCode.V))
				{
				 	outsideControls.VerticalMassShift = 0;
				}
		
		
			
				if(Input.GetKey(KeyCode.E))
				{
			
					outsideControls.HorizontalMassShift += 0.1f;
		
					if(outsideControls.HorizontalMassShift > 1.0f )
					{
					outsideControls.HorizontalMassShift = 1.0f;
					}
				}
		
		
			
				if(Input.GetKey(KeyCode.Q))
				{
					outsideControls.HorizontalMassShift -= 0.1f;

					if(outsideControls.HorizontalMassShift < -1.0f )
					{
						outsideControls.HorizontalMassShift = -1.0f;
					}
			
				}
		
			
			
				if(!Input.GetKey(KeyCode.E) && !Input.GetKey(KeyCode.Q))
				{
					outsideControls.HorizontalMassShift = 0;
				}
		
		
		
	
		
			// GetKeyDown fires once per press, so holding Z toggles ESPMode only once.
			if(Input.GetKeyDown(KeyCode.Z))
			{

				if(!outsideControls.ESPMode)
				{

				outsideControls.ESPMode = true;
				}

				else 
				{

				outsideControls.ESPMode = false;

				}

			}




		if(Input.GetKey(KeyCode.X) || brake.pressed)
		{
			outsideControls.rearBrakeOn = true;

		}else{
		outsideControls.rearBrakeOn = false;
		}
		
		// restartBike stays true only for the frame in which the button is found active.
		if(resetButton.activeInHierarchy){
			outsideControls.restartBike = true;
			resetButton.SetActive(false) ;
		}else{
			outsideControls.restartBike = false;
		}
		
		if(Input.GetKey(KeyCode.RightShift))
		{
			outsideControls.fullRestartBike = true;
		}
		else
		{
			outsideControls.fullRestartBike = false;

		}
		
		if(reversenew.pressed)
		{
		outsideControls.reverse = true;
		}
		
		else
		{

		outsideControls.reverse = false;

		}


	}
	



}
