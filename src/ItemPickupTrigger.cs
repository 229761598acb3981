/*
 * Lets the player swap one object for another by pressing an interact button while standing inside
 * this trigger, and shows a prompt while they are there. The trigger callbacks set enter and
 * Update reads it. Opening pause or inventory clears it.
 */
using System;
using UnityEngine;
[Serializable]
public class ItemPickupTrigger : MonoBehaviour
{
	private bool enter;

	public GUISkin mySkin;

	public GameObject item0;

	public GameObject item1;

	public virtual void Update()
	{
		if ((Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger")) && enter)
		{
			UnityEngine.Object.Destroy(item0);
			item1.active = true;
		}
		if ((Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory")) || Input.GetButtonDown("Pausing Gamepad"))
		{
			// Clearing enter hides the prompt and blocks interaction until the player leaves and
			// re-enters the trigger.
			enter = false;
		}
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (enter && Camera.main)
		{
			GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 250f, 200f), "LMB to interact");
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			enter = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			enter = false;
		}
	}
}
