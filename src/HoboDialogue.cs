/*
 * Runs a two-choice exchange while Player2 is inside this trigger: Fire1 accepts, swapping item0
 * for item1, hiding the beers, turnton and both children and activating hoboScene3 and
 * deadKidTurnt, while Fire2 destroys hoboint. Both choices destroy objectText; pause or inventory
 * presses clear enter.
 */
using UnityEngine;

public class HoboDialogue : MonoBehaviour
{
	private bool enter;
	public GUISkin mySkin;
	public GameObject hoboint;
	public GameObject item0;
	public GameObject item1;
	public GameObject beer1;
	public GameObject beer2;
	public GameObject beer3;
	public GameObject turnton;
	public GameObject objectText;
	public GameObject child1;
	public GameObject child2;
	public GameObject hoboScene3;
	public GameObject deadKidTurnt;

	void Update () 
	{
		if(Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		{
			if(enter)
			{
				item0.active = false;
				item1.active = true;
				beer1.active = false;
				beer2.active = false;
				beer3.active = false;
				// Destroy takes effect at the end of the frame, so the activations after it still
				// run.
				Destroy(objectText);
				turnton.active = false;
				child1.active = false;
				child2.active = false;
				hoboScene3.active = true;
				deadKidTurnt.active = true;
				// Stores 0 under aaBoozeOn in PlayerPrefs, so the value persists beyond this scene
				// for any code that reads that key.
				PlayerPrefs.SetInt("aaBoozeOn" , 0);
			}
		}

		if(Input.GetButtonDown ("Fire2") || Input.GetButtonDown ("RightTrigger"))
		{
			if(enter)
			{
				Destroy(hoboint);
				Destroy(objectText);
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
		GUI.Label( new Rect( Screen.width/2-100, Screen.height-100, 200, 200), "Bickel \nLMB Sure, here \nRMB Not today");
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
