/*
 * Shows the police chief line at the bottom centre from the first GUI pass until the Start
 * coroutine clears ShowLabel after four seconds.
 */
using UnityEngine;
using System.Collections;

public class Sc2PoliceTalk9 : MonoBehaviour
{

		private bool ShowLabel;
		public GUISkin mySkin;
		
		public Sc2PoliceTalk9()
		{
				ShowLabel = true;
		}
		
		
		IEnumerator Start() 
		{
		yield return new WaitForSeconds(4);
		ShowLabel = false;
		
		}
		
		
	void OnGUI () 
	{	
		useGUILayout = false;
		
		GUI.skin = mySkin;
	
		if (ShowLabel)
		{GUI.Label( new Rect( Screen.width/2-100, Screen.height-100, 200, 200), "Police Chief \nNo kidding...");}
	}
}
