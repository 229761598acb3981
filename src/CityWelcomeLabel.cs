/*
 * Shows a skinned two-line welcome caption centred near the screen bottom for four seconds after
 * the object starts, then hides it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CityWelcomeLabel : MonoBehaviour
{
	private bool ShowLabel;
	public GUISkin mySkin;

	public CityWelcomeLabel()
	{
		ShowLabel = true;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(4);
		ShowLabel = false;
	}

	public virtual void OnGUI()
	{
		GUI.skin = mySkin;
		if (ShowLabel)
		GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500, 200), "Baley \nWelcome to the 'small city'...");
	}
}
