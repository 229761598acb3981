/*
 * Lets an object tagged Player or Player2 inside this trigger kick a door open: on Fire2 or
 * RightTrigger it destroys objectToDestroy and enables the DoorController component on doormain.
 */
using UnityEngine;

public class KickDoorOpen : MonoBehaviour
{
	private bool enter;
	public GUISkin mySkin;
	public GameObject objectToDestroy;
	public GameObject doormain;
	public string ObjText;
	
	public KickDoorOpen()
	{
		ObjText = "RMB to \nKick door open";
	}
	
	
	
	void Update () 
	{
		if(Input.GetButtonDown ("Fire2") || Input.GetButtonDown ("RightTrigger"))
		{
			// doormain must carry a component named DoorController; GetComponent by string returns
			// null otherwise, and setting enabled then throws.
			if(enter)
			{
				Destroy(objectToDestroy);
				((Behaviour)doormain.GetComponent("DoorController")).enabled = true;
			}
		}
		
		if(Input.GetButtonDown ("Pausing")||Input.GetButtonDown ("Inventory")||Input.GetButtonDown ("Pausing Gamepad"))
		{enter = false;}
		
	}


	void OnGUI ()
	{
		useGUILayout = false;
		
		GUI.skin = mySkin;
		
		if(enter && Camera.main)
		GUI.Label( new Rect( Screen.width/2-100, Screen.height-100, 200, 200), (ObjText));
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
