/*
 * Shows the officer's question for three seconds after the object starts. The Start coroutine then
 * clears ShowLabel, and OnGUI stops drawing it.
 */
using System.Collections;
using UnityEngine;

public class PoliceQuestionsDialogue : MonoBehaviour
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
        	GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Police Officer \nMind if I ask you a few questions sir?"
        	);
}
}
