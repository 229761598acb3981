/*
 * Shows a fixed line of dialogue at the bottom centre of the screen for three seconds after the
 * object starts, then hides it.
 */
using System.Collections;
using UnityEngine;

public class BaleyDrinkDialogue : MonoBehaviour
{
private bool ShowLabel = true;
public GUISkin mySkin;
public IEnumerator Start () 
{
  yield return new WaitForSeconds(3);
	ShowLabel = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
	    if (ShowLabel)
	        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Baley \nI could go for a drink..."
	        );
}
}
