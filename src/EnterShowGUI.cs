/*
 * Displays ObjText at the bottom centre while an object tagged Player or Player2 is inside this
 * trigger, as tracked by the enter flag.
 */
using UnityEngine;

public class EnterShowGUI : MonoBehaviour
{
	private bool enter;
	
	public GUISkin mySkin;
	public string ObjText;
	
	
	public EnterShowGUI()
	{
		ObjText = "Baley \nI need to meet up with the guys";
	}
	
	
	
	void OnGUI ()
	{
		useGUILayout = false;
		
		GUI.skin = mySkin;
		
		if(enter && Camera.main)
			GUI.Label( new Rect( Screen.width/2-250, Screen.height-100, 500, 200), (ObjText));
	}
	
	
	/// <summary>
	/// Only objects with these two tags change enter; other colliders are ignored.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2")
		enter = true;
	}
	
	
	void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2")
		enter = false;
	}
}
