/*
 * Shows the homeless man's line only while the Player-tagged collider is inside the trigger. There
 * is no input handling, so walking out is the only thing that hides the line.
 */
using UnityEngine;

public class HomelessManDialogue : MonoBehaviour
{
public GUISkin mySkin;
private bool enter = false;
public void OnGUI() 
{
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
		{
			useGUILayout = false;
        	GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Homeless Man \nHey...I should...beer with you."
        	);
        }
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
