/*
 * Shows Baley's parting line while the Player-tagged collider is inside the trigger. A fire press
 * deactivates HotelKeep5, and a menu press hides the line until the trigger is entered again.
 */
using UnityEngine;

public class BaleyTakeCareDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject HotelKeep5;
private bool enter = false;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter) HotelKeep5.active = false;
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-100, Screen.height-100, 250, 200),"Baley \nTake care."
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
