/*
 * Runs a race level's setup and result. At Start it saves the level number to "savedlevel" and
 * activates the vehicle named by "selectedbus". It then either clears the ten elimination flags
 * (level 1) or hides cars eliminated earlier. Each frame, once a tested wheel touches the finish
 * object it sets "finish" to 1. The following frames decide whether the player lost (position at
 * or past lastposnum) or a car is eliminated and stored as carNstate = 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class finishline : MonoBehaviour
{
	float deltaTime = 0.0f;

	public GameObject storagecar1;
	public GameObject storagecar2;
	public GameObject storagecar3;

	public GameObject carwall;

	public WheelCollider mywc;

	public WheelCollider mywc11;
	public WheelCollider mywc12;
	public WheelCollider mywc13;
	public WheelCollider mywc14;

	public WheelCollider mywc2;
	public WheelCollider mywc3;
	public WheelCollider mywc4;
	public WheelCollider mywc5;
	public WheelCollider mywc6;
	public WheelCollider mywc7;
	public WheelCollider mywc8;
	public WheelCollider mywc9;
	public WheelCollider mywc10;
	public WheelCollider mywc111;
	public GameObject finishlinee;


	public GameObject car1;
	public GameObject car2;
	public GameObject car3;
	public GameObject car4;
	public GameObject car5;
	public GameObject car6;
	public GameObject car7;
	public GameObject car8;
	public GameObject car9;
	public GameObject car10;

	public GameObject playercar1;
	public GameObject playercar2;
	public GameObject playercar3;
	/// <summary>
	/// Zero-based position compared with the player's and each car's position pref; the car whose
	/// position equals it is eliminated.
	/// </summary>
	public int lastposnum;
	public int levelnum;
	public GameObject levelwinGUI;
	public GameObject levelloseGUI;
	public GameObject car1image;
	public GameObject car2image;
	public GameObject car3image;
	public GameObject car4image;
	public GameObject car5image;
	public GameObject car6image;
	public GameObject car7image;
	public GameObject car8image;
	public GameObject car9image;
	public GameObject car10image;


	/// <summary>
	/// Latches the first result in this level, win or lose, so only one panel shows and only one
	/// car is eliminated. Reset only in Start.
	/// </summary>
	bool iscarwin;
	public int count;
	public GameObject exitGUI;
	public GameObject pausemenu;

	static string outputMessage = string.Empty;
	public static string OutputMessage {
		set {
			outputMessage = value;
		}
	}

	// Use this for initialization
	void Start ()
	{
		print ("level_num" + PlayerPrefs.GetInt ("savedlevel"));
		count = 0;
		iscarwin = false;

		// Restores a time scale frozen by an earlier result or pause panel, since comp_fail's next
		// leaves it as it was.
		Time.timeScale = 1;
		AudioListener.pause = false;


		// Levels 2 to 10 each store their own number. For any other levelnum, including 1,
		// "savedlevel" keeps its previous value.
		if (levelnum == 2) {
			PlayerPrefs.SetInt ("savedlevel", 2);
		}

		if (levelnum == 3) {
			PlayerPrefs.SetInt ("savedlevel", 3);
		}

		if (levelnum == 4) {
			PlayerPrefs.SetInt ("savedlevel", 4);
		}

		if (levelnum == 5) {
			PlayerPrefs.SetInt ("savedlevel", 5);
		}

		if (levelnum == 6) {
			PlayerPrefs.SetInt ("savedlevel", 6);
		}

		if (levelnum == 7) {
			PlayerPrefs.SetInt ("savedlevel", 7);
		}

		if (levelnum == 8) {
			PlayerPrefs.SetInt ("savedlevel", 8);
		}

		if (levelnum == 9) {
			PlayerPrefs.SetInt ("savedlevel", 9);
		}

		if (levelnum == 10) {
			PlayerPrefs.SetInt ("savedlevel", 10);
		}




		// An unset key or any other name matches no branch, so every storage and player vehicle
		// keeps its scene-authored active state.
		string busname = PlayerPrefs.GetString ("selectedbus");

		if (busname.Equals ("bus1")) {
			storagecar1.SetActive (true);
			storagecar2.SetActive (false);
			storagecar3.SetActive (false);

			playercar1.SetActive (true);
			playercar2.SetActive (false);
			playercar3.SetActive (false);
		}

		if (busname.Equals ("bus2")) {
			storagecar1.SetActive (false);
			storagecar2.SetActive (true);
			storagecar3.SetActive (false);

			playercar2.SetActive (true);
			playercar1.SetActive (false);
			playercar3.SetActive (false);
		}

		if (busname.Equals ("bus3")) {
			storagecar1.SetActive (false);
			storagecar2.SetActive (false);
			storagecar3.SetActive (true);

			playercar3.SetActive (true);
			playercar2.SetActive (false);
			playercar1.SetActive (false);
		}

	

		// Level 1 starts a fresh run with all ten cars marked not eliminated; later levels read
		// these flags back below.
		if (levelnum == 1) {
			
			PlayerPrefs.SetInt ("car1state", 0);
			PlayerPrefs.SetInt ("car2state", 0);
			PlayerPrefs.SetInt ("car3state", 0);
			PlayerPrefs.SetInt ("car4state", 0);
			PlayerPrefs.SetInt ("car5state", 0);
			PlayerPrefs.SetInt ("car6state", 0);
			PlayerPrefs.SetInt ("car7state", 0);
			PlayerPrefs.SetInt ("car8state", 0);
			PlayerPrefs.SetInt ("car9state", 0);
			PlayerPrefs.SetInt ("car10state", 0);

		}
		// A car marked 1 in an earlier level stays hidden for the rest of the run, so the field
		// shrinks level by level.
		if (levelnum > 1) {
			int carone = PlayerPrefs.GetInt ("car1state");
			int cartwo = PlayerPrefs.GetInt ("car2state");
			int carthree = PlayerPrefs.GetInt ("car3state");
			int carfour = PlayerPrefs.GetInt ("car4state");
			int carfive = PlayerPrefs.GetInt ("car5state");
			int carsix = PlayerPrefs.GetInt ("car6state");
			int carseven = PlayerPrefs.GetInt ("car7state");
			int careight = PlayerPrefs.GetInt ("car8state");
			int carnine = PlayerPrefs.GetInt ("car9state");
			int carten = PlayerPrefs.GetInt ("car10state");

			if (carone == 1) {
				car1.SetActive (false);
			}
			if (cartwo == 1) {
				car2.SetActive (false);
			}
			if (carthree == 1) {
				car3.SetActive (false);
			}
			if (carfour == 1) {
				car4.SetActive (false);
			}
			if (carfive == 1) {
				car5.SetActive (false);
			}
			if (carsix == 1) {
				car6.SetActive (false);
			}
			if (carseven == 1) {
				car7.SetActive (false);
			}
			if (careight == 1) {
				car8.SetActive (false);
			}
			if (carnine == 1) {
				car9.SetActive (false);
			}
			if (carten == 1) {
				car10.SetActive (false);
			}

		}



		// Resets the flag shared with Countdown's Update, which keeps carwall active while it is
		// 1.
		PlayerPrefs.SetInt ("finish", 0);
	}
	
	// Update is called once per frame
	void Update ()
	{

		// finish is read before the wheel check at the end of this method. A line crossing found
		// in this frame is therefore judged in the next one.
		int finish = PlayerPrefs.GetInt ("finish");
		int carone = PlayerPrefs.GetInt ("car1pos");
		int cartwo = PlayerPrefs.GetInt ("car2pos");
		int carthree = PlayerPrefs.GetInt ("car3pos");
		int carfour = PlayerPrefs.GetInt ("car4pos");
		int carfive = PlayerPrefs.GetInt ("car5pos");
		int carsix = PlayerPrefs.GetInt ("car6pos");
		int carseven = PlayerPrefs.GetInt ("car7pos");
		int careight = PlayerPrefs.GetInt ("car8pos");
		int carnine = PlayerPrefs.GetInt ("car9pos");
		int carten = PlayerPrefs.GetInt ("car10pos");
		int playerpos = PlayerPrefs.GetInt ("playercar");

		if (finish == 1) {
			// Positions are zero-based (postext shows pos + 1), so a player at or behind lastposnum
			// has lost.
			if (playerpos >= lastposnum) {
				print ("aa");
				// Freezing time stops physics, but Update keeps running, so these checks repeat
				// every frame. Only iscarwin prevents repeated panels and eliminations.
				Time.timeScale = 0;

				if (iscarwin == false) {
					levelloseGUI.SetActive (true);
					iscarwin = true;
				}
			} 


			// Example: with lastposnum 4, player pos 2 and car1pos 4, car1 is eliminated: the win
			// panel and car1's image show, car1state becomes 1 and carelim 1. A player at pos 4 or
			// more sets iscarwin first, so no car is eliminated. If two cars report position 4,
			// the lower-numbered one is chosen.
			if (carone == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car1image.SetActive (true);
					PlayerPrefs.SetInt ("car1state", 1);
					PlayerPrefs.SetInt ("carelim", 1);
				}
			} 


			if (cartwo == lastposnum) {

				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car2image.SetActive (true);
					PlayerPrefs.SetInt ("car2state", 1);
					PlayerPrefs.SetInt ("carelim", 2);
				}
			} 

			if (carthree == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car3image.SetActive (true);
					PlayerPrefs.SetInt ("car3state", 1);
					PlayerPrefs.SetInt ("carelim", 3);
				}
			} 



			if (carfour == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car4image.SetActive (true);
					PlayerPrefs.SetInt ("car4state", 1);
					PlayerPrefs.SetInt ("carelim", 4);
				}
			} 



			if (carfive == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car5image.SetActive (true);
					PlayerPrefs.SetInt ("car5state", 1);
					PlayerPrefs.SetInt ("carelim", 5);
				}
			} 



			if (carsix == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car6image.SetActive (true);
					PlayerPrefs.SetInt ("car6state", 1);
					PlayerPrefs.SetInt ("carelim", 6);
				}
			} 



			if (carseven == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car7image.SetActive (true);
					PlayerPrefs.SetInt ("car7state", 1);
					PlayerPrefs.SetInt ("carelim", 7);
				}
			} 


			if (careight == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car8image.SetActive (true);
					PlayerPrefs.SetInt ("car8state", 1);
					PlayerPrefs.SetInt ("carelim", 8);
				}
			} 


			if (carnine == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car9image.SetActive (true);
					PlayerPrefs.SetInt ("car9state", 1);
					PlayerPrefs.SetInt ("carelim", 9);
				}
			} 


			if (carten == lastposnum) {
				if (iscarwin == false) {
					iscarwin = true;
					Time.timeScale = 0;
					levelwinGUI.SetActive (true);
					car10image.SetActive (true);
					PlayerPrefs.SetInt ("car10state", 1);
					PlayerPrefs.SetInt ("carelim", 10);
				}
			} 

			// Logs every frame while finish is 1. carelim is never reset here, so it keeps the
			// last elimination, even from an earlier level.
			print ("car to eliminate : " + PlayerPrefs.GetInt ("carelim"));

		}


		// Only mywc2 through mywc10 and mywc111 are tested. The || short-circuits, so hit holds
		// the contact of the first grounded wheel; a later wheel on the line goes unseen if an
		// earlier one touches other ground.
		WheelHit hit;
		if (mywc2.GetGroundHit (out hit) || mywc3.GetGroundHit (out hit) || mywc4.GetGroundHit (out hit) || mywc5.GetGroundHit (out hit) || mywc6.GetGroundHit (out hit) || mywc7.GetGroundHit (out hit) || mywc8.GetGroundHit (out hit) || mywc9.GetGroundHit (out hit) || mywc10.GetGroundHit (out hit) || mywc111.GetGroundHit (out hit)) {
			if (hit.collider.gameObject == finishlinee) {

				// The first rival on the line raises finish, once, and closes the wall.
				if (finish == 0) {


					// Countdown also activates carwall every frame while finish is 1.
					carwall.SetActive (true);
					PlayerPrefs.SetInt ("finish", 1);

				}


			}
		}

	}
}
