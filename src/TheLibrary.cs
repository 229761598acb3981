/*
 * Shows a line of Baley's thoughts for the first four seconds, timed by a coroutine Start. It
 * destroys guieffect when a pause, inventory or gamepad pause button is pressed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class TheLibrary : MonoBehaviour
{
	private bool ShowLabel;

	public GUISkin mySkin;

	public GameObject guieffect;

	public TheLibrary()
	{
		ShowLabel = true;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(4f);
		ShowLabel = false;
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory"))
		{
			UnityEngine.Object.Destroy(guieffect);
		}
		else if (Input.GetButtonDown("Pausing Gamepad"))
		{
			UnityEngine.Object.Destroy(guieffect);
		}
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (ShowLabel)
		{
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500f, 200f), "Baley \nI need to get out of here,\nI wonder if Sullivan still keeps his car keys in his office...");
		}
	}
}
