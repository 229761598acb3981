/*
 * Shows its fixed dialogue at the bottom centre of the screen for two seconds after the object
 * starts. The Start coroutine then clears ShowLabel, so OnGUI stops drawing it.
 */
using System.Collections;
using UnityEngine;

public class BaleyHolyShitDialogue : MonoBehaviour
{
private bool ShowLabel = true;
public GUISkin mySkin;
public IEnumerator Start () 
{
  yield return new WaitForSeconds(2);
	ShowLabel = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
	    if (ShowLabel)
	        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Baley \nHoly shit!\n I have to get out of here...."
	        );
}
}
