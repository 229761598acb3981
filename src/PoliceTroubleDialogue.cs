/*
 * Shows the officer's warning only while the Player-tagged collider is inside the trigger. Nothing
 * handles input, so leaving the trigger is what hides it.
 */
using UnityEngine;

public class PoliceTroubleDialogue : MonoBehaviour
{
public GUISkin mySkin;
private bool enter = false;
public void OnGUI() 
{		
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Police Officer \nDon't cause any trouble."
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
