/*
 * Shows the casino owner's line while the Player-tagged collider is inside the trigger. A fire
 * press deactivates CameraOnObject and clears enter, so the line disappears until the trigger is
 * entered again.
 */
using UnityEngine;

public class CasinoOwnerDialogue : MonoBehaviour
{
public GUISkin mySkin;
private bool enter = false;
public GameObject CameraOnObject;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						CameraOnObject.active = false;
						enter = false;
		}
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		// Camera.main is null when no enabled camera is tagged MainCamera, and the label is then
		// skipped.
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Casino Owner \nI keep telling you they weren't set up yet..."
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
