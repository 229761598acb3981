/*
 * Shows the officer's line while the Player-tagged collider is inside the trigger. A fire press
 * swaps CameraOffObject for CameraOnObject and clears enter.
 */
using UnityEngine;

public class PoliceCameraDialogue : MonoBehaviour
{
public GUISkin mySkin;
private bool enter = false;
public GameObject CameraOffObject;
public GameObject CameraOnObject;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						CameraOffObject.active = false;
						CameraOnObject.active = true;	
						// Clearing enter hides the line, and the swap cannot repeat until the
						// trigger is entered again.
						enter = false;
		}
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Police Officer \nYou know we need to look at the camera-"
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
