/*
 * Once Space is pressed, go latches true and both rear wheels receive enginePower as motor torque
 * each frame.
 */
using UnityEngine;

public class carScript : MonoBehaviour {

	public WheelCollider wheelRR;
	public WheelCollider wheelRL;
	
		public int enginePower;

		private bool go;
	
	void Start () {

	}

	void Update () {
		if(Input.GetKeyDown(KeyCode.Space)){
			go = true;
		}
		if(go == true){

		wheelRR.motorTorque = enginePower;
		wheelRL.motorTorque = enginePower;

		}
	}
}
