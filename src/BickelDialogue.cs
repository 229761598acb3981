/*
 * Shows the ObjText line at the bottom centre from the first GUI pass until four seconds after
 * Start, when the coroutine clears ShowLabel.
 */
using UnityEngine;
using System.Collections;

public class BickelDialogue : MonoBehaviour
{

		private bool ShowLabel;
		public GUISkin mySkin;
		public string ObjText;
		
		public BickelDialogue()
		{
				ShowLabel = true;
				ObjText = "Bickel \nYeah, its so much different";
		}
		
		
		
	IEnumerator Start() 
	{
		yield return new WaitForSeconds(4);
		ShowLabel = false;
		
	}
	
	 void OnGUI () 
	{
		GUI.skin = mySkin;
		
		if (ShowLabel)
		{GUI.Label( new Rect( Screen.width/2-250, Screen.height-100, 500, 200), (ObjText));}
	}
}
