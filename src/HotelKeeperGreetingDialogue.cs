/*
 * While the Player-tagged collider is inside the trigger, shows the hotel keeper's greeting. A
 * fire press turns HotelKeep1 off and HotelKeep2 on, and a menu press hides the greeting until the
 * trigger is entered again.
 */
using UnityEngine;

public class HotelKeeperGreetingDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject HotelKeep1;
public GameObject HotelKeep2;
private bool enter = false;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						HotelKeep1.active = false;
						// enter stays true here, so the greeting stays on screen until the player
						// leaves the trigger or presses a menu button.
						HotelKeep2.active = true;	
		}
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Hotel Keeper \nHey Baley."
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
