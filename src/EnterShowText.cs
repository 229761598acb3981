/*
 * Covers the whole screen with fadeOutTexture while an object tagged Player or Player2 is inside
 * this trigger, provided a main camera exists.
 */
using UnityEngine;

public class EnterShowText : MonoBehaviour 
{
	private bool enter;
	public Texture2D fadeOutTexture;
	
	void OnGUI ()
	{
		if(enter && Camera.main)
		{GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), fadeOutTexture);}
	}
	
	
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
