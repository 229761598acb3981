/*
 * Shows a fixed line for three seconds after the object starts, and destroys the whatthe object as
 * soon as a pause or inventory button is pressed.
 */
using System.Collections;
using UnityEngine;

public class BaleyEscapeDialogue : MonoBehaviour
{
private bool ShowLabel = true;
public GUISkin mySkin;
public GameObject whatthe;
public IEnumerator Start () 
{
  yield return new WaitForSeconds(3);
	ShowLabel = false;
}

public void Update () 
{
	// Any of the three menu buttons, gamepad included, triggers the destroy.
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		Destroy(whatthe);
}


public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
	    if (ShowLabel)
	        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Baley \nOh shit, I have to get away from here...."
	        );
}
}
