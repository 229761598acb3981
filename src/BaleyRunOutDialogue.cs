/*
 * Shows its fixed dialogue line for three seconds after the object starts. Start runs as a
 * coroutine, so ShowLabel turns off after the wait.
 */
using System.Collections;
using UnityEngine;

public class BaleyRunOutDialogue : MonoBehaviour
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
	        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),"Baley \nWell damn it, I've run all out."
	        );
}
}
