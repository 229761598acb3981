/*
 * Shows Mindy's question while the Player-tagged collider is inside the trigger. A fire press
 * turns Mindy1 off and Mindy2 on, then clears enter so the question disappears at once.
 */
using UnityEngine;

public class MindyDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject Mindy1;
public GameObject Mindy2;
private bool enter = false;
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						Mindy1.active = false;
						Mindy2.active = true;	
						enter = false;
		}
	// Menu presses also clear enter. Either way, the question returns only after the player leaves
	// and re-enters the trigger.
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Mindy \nYou need something sweetheart?"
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
