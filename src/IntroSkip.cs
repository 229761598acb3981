/*
 * Lets the player skip the intro with Fire2 or RightTrigger, applying the changes IntroSequence
 * makes at 28 seconds: destroy scene2opening, activate scene2start and swap casinoOld for
 * casinoNew.
 */
using UnityEngine;
using System.Collections;

public class IntroSkip : MonoBehaviour
{
	private bool ShowLabel;

	public GameObject scene2opening;
	public GameObject scene2start;
	public GameObject casinoOld;
	public GameObject casinoNew;
	public GUISkin mySkin;

	public IntroSkip()
	{
		ShowLabel = true;
	}

	void Update () 
	{
		if(Input.GetButtonDown ("Fire2") || Input.GetButtonDown ("RightTrigger"))
		{
			Destroy(scene2opening);
			scene2start.active = true;
			casinoOld.active = false;
			casinoNew.active = true;
		}
	}
	
	




	IEnumerator Start() 
	{
		// The skip prompt is hidden after 28 seconds, but the button keeps working.
		yield return new WaitForSeconds(28);
		ShowLabel = false;
	}




	void OnGUI () 
	{	
		useGUILayout = false;
		
		GUI.skin = mySkin;
	
		if (ShowLabel)
		{GUI.Label( new Rect( Screen.width/2-100, Screen.height-150, 200, 200), "RMB to Skip");}
	}
}
