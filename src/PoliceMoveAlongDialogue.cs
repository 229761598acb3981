/*
 * Shows the officer's line only while the Player-tagged collider is inside this object's trigger.
 * There is no Update method, so no button press affects it.
 */
using UnityEngine;

public class PoliceMoveAlongDialogue : MonoBehaviour
{
public GUISkin mySkin;
private bool enter = false;
public void OnGUI() 
{		
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Police Officer \nPlease move along."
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
