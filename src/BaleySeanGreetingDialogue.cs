/*
 * While the Player-tagged collider is inside the trigger, shows Baley's greeting. A fire press
 * turns HotelKeep2 off and HotelKeep3 on, handing over to the next object.
 */
using UnityEngine;

public class BaleySeanGreetingDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject HotelKeep2;
public GameObject HotelKeep3;
private bool enter = false;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						HotelKeep2.active = false;
						HotelKeep3.active = true;	
		}
	// Pause or inventory presses clear enter, which hides the label until the player leaves and
	// re-enters the trigger.
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Baley \nHey Sean, how's it going?"
        );
}

public void OnTriggerEnter (Collider other) {
	if (other.gameObject.tag == "Player") {
		enter = true;
	}

}

public void OnTriggerExit (Collider other) {
	if (other.gameObject.tag == "Player") {
		enter = false;
	}
}
}
