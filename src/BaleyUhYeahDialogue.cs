/*
 * While the Player-tagged collider is inside the trigger, shows Baley's reply. A fire press turns
 * HotelKeep4 off and HotelKeep5 on, and a menu press hides the reply until the trigger is entered
 * again.
 */
using UnityEngine;

public class BaleyUhYeahDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject HotelKeep4;
public GameObject HotelKeep5;
private bool enter = false;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						HotelKeep4.active = false;
						HotelKeep5.active = true;	
		}
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-100, Screen.height-100, 250, 200),"Baley \nUh yeah..."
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
