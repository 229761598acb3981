/*
 * Shows the hotel keeper's answer while the Player-tagged collider is inside the trigger. A fire
 * press turns HotelKeep3 off and HotelKeep4 on, and clears enter to hide the answer.
 */
using UnityEngine;

public class HotelKeeperUsualDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject HotelKeep3;
public GameObject HotelKeep4;
private bool enter = false;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						HotelKeep3.active = false;
						HotelKeep4.active = true;	
						enter = false;
		}
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		// The 250-pixel label starts 100 left of centre, so its middle sits 25 pixels right of
		// centre; on a 1280-wide screen it spans 540 to 790.
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-100, Screen.height-100, 250, 200),"Hotel Keeper \nEh, the usual you know?"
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
