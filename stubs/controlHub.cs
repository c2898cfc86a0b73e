// Stand-in for the bike physics kit's controlHub, not the kit: the input holder that
// keyboardControls writes and the kit's bike controller reads, with the fields that are set.
using UnityEngine;

public class controlHub : MonoBehaviour
{
	public float Vertical;
	public float Horizontal;
	public float VerticalMassShift;
	public float HorizontalMassShift;
	public bool ESPMode;
	public bool rearBrakeOn;
	public bool restartBike;
	public bool fullRestartBike;
	public bool reverse;
}
