/*
 * While the Player-tagged collider is inside the trigger, shows the bartender's question. A fire
 * press turns BarOriginal off and BarReplacement on, then clears enter.
 */
using UnityEngine;

public class BartenderDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject BarOriginal;
public GameObject BarReplacement;
private bool enter = false;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						BarOriginal.active = false;
						BarReplacement.active = true;	
						// Clearing enter hides the label at once, and the swap cannot run again
						// until the player leaves and re-enters the trigger.
						enter = false; // try this avoid loop and double key press
		}
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false; // Prevents dialog from popping up in mid air
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Bartender \nWhat can I get for ya?"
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
