/*
 * While an object tagged Player or Player2 is inside this trigger, Fire2 or RightTrigger destroys
 * objectToDestroy, enables the DoorController on doormain and plays the AudioSource on object2.
 */
using UnityEngine;

public class KickDoorOpen2 : MonoBehaviour
{
	private bool enter;
	public GUISkin mySkin;
	public GameObject objectToDestroy;
	public GameObject doormain;
	public GameObject object2;
	public string ObjText;
	
	public KickDoorOpen2()
	{
		ObjText = "RMB to \nKick door open";
	}
	
	
	
	void Update () 
	{
		if(Input.GetButtonDown ("Fire2") || Input.GetButtonDown ("RightTrigger"))
		{
			if(enter)
			{
				Destroy(objectToDestroy);
				((Behaviour)doormain.GetComponent("DoorController")).enabled = true;
				// object2 must carry an AudioSource; GetComponent returns null otherwise and Play
				// throws.
				object2.GetComponent<AudioSource>().Play();
			}
		}
		
		if(Input.GetButtonDown ("Pausing")||Input.GetButtonDown ("Inventory")||Input.GetButtonDown ("Pausing Gamepad"))
		{enter = false;}
	}


	void OnGUI ()
	{
		useGUILayout = false;
		
		GUI.skin = mySkin;
		
		// The box is 500 pixels wide, and subtracting half of that, 250, centres it horizontally.
		if(enter && Camera.main)
		GUI.Label( new Rect( Screen.width/2-250, Screen.height-100, 500, 200), (ObjText));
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
