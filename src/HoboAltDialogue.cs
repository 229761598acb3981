/*
 * Offers Player2 a choice while inside this trigger: Fire1 accepts, swapping item0 for item1,
 * hiding the beers and both children and activating hoboScene3, while Fire2 destroys hoboint to
 * decline. Either answer destroys objectText, and pause or inventory presses clear enter.
 */
using UnityEngine;

public class HoboAltDialogue : MonoBehaviour
{
	private bool enter;
	public GUISkin mySkin;
	public GameObject hoboint;
	public GameObject item0;
	public GameObject item1;
	public GameObject beer1;
	public GameObject beer2;
	public GameObject beer3;
	public GameObject objectText;
	public GameObject child1;
	public GameObject child2;
	public GameObject hoboScene3;


  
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
				child1.active = false;
				child2.active = false;
				hoboScene3.active = true;
				Destroy(objectText);
			}
		}
		
		// Fire1 and Fire2 are checked separately, so pressing both in one frame runs both
		// branches.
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
		
		// The prompt maps LMB to accepting and RMB to refusing, matching the two button branches.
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
