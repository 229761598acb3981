/*
 * Lets a Player2-tagged object take a drink while inside this trigger: the trigger callbacks set
 * enter, OnGUI shows the prompt while enter holds, and a Fire1 or LeftTrigger press destroys item0
 * and switches the hobo, beer and turnton objects.
 */
using UnityEngine;

public class DrinkPickup : MonoBehaviour
{
	private bool enter;
	public GUISkin mySkin;
	public GameObject item0;
	public GameObject hobo2;
	public GameObject hobo3;
	public GameObject beer1;
	public GameObject beer2;
	public GameObject beer3;
	public GameObject thebeer;
	public GameObject turnton;

	void Update () 
	{
		if(Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		{
			if(enter)
			{
				Destroy(item0);
				hobo2.active = false;
				hobo3.active = true;
				beer1.active = true;
				beer2.active = true;
				beer3.active = true;
				thebeer.active = false;
				turnton.active = true;
			}
		}
		
		// Clearing enter on pause or inventory hides the prompt and blocks the pickup until the
		// player leaves and re-enters the trigger.
		if(Input.GetButtonDown ("Pausing")||Input.GetButtonDown ("Inventory")||Input.GetButtonDown ("Pausing Gamepad"))
		{ enter = false;}
		
	}


	void OnGUI ()
	{
		useGUILayout = false;
		
		GUI.skin = mySkin;
		
		if(enter && Camera.main)
		GUI.Label( new Rect( Screen.width/2-100, Screen.height-100, 200, 200), "LMB to \nTake the Drink");
	}
	
	
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player2") enter = true;
	}
	
	
	void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player2") enter = false;
	}
}
