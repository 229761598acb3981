/*
 * Swings this object about its Y axis between its starting rotation and one turned by
 * DoorOpenAngle, easing every frame toward whichever target the open flag picks. The trigger sets
 * enter for objects tagged Player or Player2, and only while it is set does left input toggle
 * open, play the attached AudioSource and show the prompt.
 */
using System;
using UnityEngine;

[Serializable]
public class DoorController : MonoBehaviour
{
	public float smooth;

	public float DoorOpenAngle;

	public GUISkin mySkin;

	private bool open;

	private bool enter;

	private Vector3 defaultRot;

	private Vector3 openRot;

	public string ObjText;

	public DoorController()
	{
		// smooth scales the LerpAngle step. At 60 fps each frame covers about 2/60, or 3%, of the
		// remaining angle.
		smooth = 2f;
		DoorOpenAngle = 90f;
		ObjText = "LMB to \nOpen/Close Door";
	}

	public virtual void Start()
	{
		// The targets are captured once in Start and never change. For example, a start Y of 300
		// with DoorOpenAngle 90 gives an open Y of 390, which LerpAngle treats as 30.
		defaultRot = transform.eulerAngles;
		openRot = new Vector3(defaultRot.x, defaultRot.y + DoorOpenAngle, defaultRot.z);
	}

	public virtual void Update()
	{
		// This runs regardless of input, so a toggle mid-swing reverses from the current angle; X
		// and Z snap to the stored target.
		if (open)
			transform.eulerAngles = new Vector3(openRot.x, Mathf.LerpAngle(transform.eulerAngles.y, openRot.y, Time.deltaTime * smooth), openRot.z);
		else
			transform.eulerAngles = new Vector3(defaultRot.x, Mathf.LerpAngle(transform.eulerAngles.y, defaultRot.y, Time.deltaTime * smooth), defaultRot.z);
		if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
			if (enter)
			{
				open = !open;
				GetComponent<AudioSource>().Play();
			}
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
			enter = false;
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (enter && Camera.main)
			GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 200, 200), ObjText);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2")
			enter = true;
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2")
			enter = false;
	}
}
