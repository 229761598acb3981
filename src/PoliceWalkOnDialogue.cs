/*
 * Shows ObjText while the Player-tagged collider is inside the trigger. Because the text is
 * public, an Inspector value replaces the default line; leaving the trigger hides it.
 */
using UnityEngine;

public class PoliceWalkOnDialogue : MonoBehaviour
{
public GUISkin mySkin;
private bool enter = false;
public string ObjText = "Police Officer \nKeep walking pal";
public void OnGUI() 
{
    useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        {GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),ObjText);}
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
