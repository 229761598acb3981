/*
 * While an object tagged Player is inside this object's trigger, shows a prompt and takes one of
 * two choices. Left mouse or left trigger picks the pills path: both pill props are hidden, four
 * inventory pill objects and a set of follow-up characters and GUI objects are enabled, and the
 * first interaction is swapped for the second. Right input hides only the first pill and enables
 * another interaction. The trigger callbacks set and clear the enter flag, which gates both inputs
 * and the prompt; the pause and inventory buttons also clear it.
 */
using System;
using UnityEngine;

[Serializable]
public class BaleyPillInteraction : MonoBehaviour
{
	/// <summary>
	/// Set only while a Player-tagged collider is inside the trigger.
	/// </summary>
	private bool enter;

	public GUISkin mySkin;

	public GameObject pill1;

	public GameObject pill2;

	public GameObject pillinv;

	public GameObject pillinv2;

	public GameObject pillinv3;

	public GameObject pillinv4;

	public GameObject scene3char;

	public GameObject scene31gui;

	public GameObject scene32gui;

	public GameObject sceneNoPillsGUI1;

	public GameObject sceneNoPillsGUI2;

	public GameObject turnton;

	public GameObject crazy1;

	public GameObject crazy2;

	public GameObject crazy3;

	public GameObject Interaction1;

	public GameObject Interaction2;

	public GameObject withMe1;

	public GameObject withMe2;

	public GameObject newInteraction;

	public GameObject chapt3cam1;

	public GameObject chapt3cam2;

	public string ObjText;

	public BaleyPillInteraction()
	{
		ObjText = "Baley \nLMB Yeah some coffee please \nRMB No thanks";
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
			if (enter)
			{
				pill1.active = false;
				pill2.active = false;
				pillinv.active = true;
				pillinv2.active = true;
				pillinv3.active = true;
				pillinv4.active = true;
				scene3char.active = true;
				scene31gui.active = true;
				scene32gui.active = true;
				turnton.active = true;
				crazy1.active = true;
				crazy2.active = true;
				crazy3.active = true;
				withMe1.active = false;
				withMe2.active = false;
				Interaction1.active = false;
				Interaction2.active = true;
				sceneNoPillsGUI1.active = false;
				sceneNoPillsGUI2.active = false;
				// Clearing enter makes the choice one-shot and hides the prompt until the player
				// re-enters the trigger.
				enter = false;
			}
		// Unlike the left branch, this one leaves enter set, so the prompt stays up and this input
		// can fire again.
		if (Input.GetButtonDown("Fire2") || Input.GetButtonDown("RightTrigger"))
			if (enter)
			{
				pill1.active = false;
				newInteraction.active = true;
			}
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
			enter = false;
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		// The Camera.main check hides the prompt whenever no camera tagged MainCamera is active.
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
