/*
 * Shows a prompt while a Player-tagged object is inside this trigger. On left mouse or left
 * trigger, it hides both pill props and enables the inventory pill. The trigger callbacks drive
 * the enter flag, which gates both input and prompt; the pause and inventory buttons clear it too.
 */
using System;
using UnityEngine;

[Serializable]
public class NewGuyPillPickup : MonoBehaviour
{
	private bool enter;

	public GUISkin mySkin;

	public GameObject pill1;

	public GameObject pill2;

	public GameObject pillinv;

	public string ObjText;

	public NewGuyPillPickup()
	{
		ObjText = "New Guy\nIma pick this shit up";
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
			if (enter)
			{
				pill1.active = false;
				pill2.active = false;
				pillinv.active = true;
				// Clearing enter blocks repeat pickups until the player re-enters the trigger.
				enter = false;
			}
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
			enter = false;
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (enter && Camera.main)
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500, 200), ObjText);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
			enter = true;
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player")
			enter = false;
	}
}
