/*
 * Shows a skip prompt for 50 seconds and, on a right-button or right-trigger press, destroys one
 * object and switches another on in its place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SkipPrompt : MonoBehaviour
{
	public GameObject Open;
	public GameObject Open2;
	private bool ShowLabel;
	public GUISkin mySkin;

	public SkipPrompt()
	{
		ShowLabel = true;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(50);
		ShowLabel = false;
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire2") || Input.GetButtonDown("RightTrigger"))
		{
			// The skip works at any time, including after the prompt has been hidden.
			Destroy(Open);
			Open2.active = true;
		}
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (ShowLabel)
		GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 150, 200, 200), "RMB to Skip");
	}
}
