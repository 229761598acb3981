/*
 * Shows the officer's interrupted line for two seconds after the object starts. The Start
 * coroutine then clears ShowLabel.
 */
using System.Collections;
using UnityEngine;

public class PoliceMurderDialogue : MonoBehaviour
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
	        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Police Officer \nIt regards to the murder do-"
	        );
}
}
