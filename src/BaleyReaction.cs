/*
 * Shows a dialogue label near the bottom centre for three seconds after Start, and destroys the
 * whatthe object when any pause or inventory button is pressed.
 */
using UnityEngine;
using System.Collections;

public class BaleyReaction : MonoBehaviour
{
		private bool ShowLabel;
		public GUISkin mySkin;
		public GameObject whatthe;
		
		public BaleyReaction()
		{
				ShowLabel = true;
		}
		
		
		
	IEnumerator Start() 
	{
		yield return new WaitForSeconds(3);
		ShowLabel = false;
	}

	void Update ()
	{
		// GetButtonDown is true only on the frame of the press, not while the button is held.
		if(Input.GetButtonDown ("Pausing")||Input.GetButtonDown ("Inventory")||Input.GetButtonDown ("Pausing Gamepad"))
		{Destroy(whatthe);}
	}
	
	
	void OnGUI () 
	{
		useGUILayout = false;
		
		GUI.skin = mySkin;
		
		if (ShowLabel)
		{GUI.Label( new Rect( Screen.width/2-250, Screen.height-100, 500, 200), "Baley \nWhat the hell was that...");}
	}
}
