/*
 * Shows a skinned two-line dialogue caption near the bottom of the screen; a Start coroutine waits
 * four seconds and then clears the flag that OnGUI checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class DifferenceLabel : MonoBehaviour
{
	private bool ShowLabel;
	public GUISkin mySkin;

	public DifferenceLabel()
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
		GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500, 200), "Baley \nYeah sure, like this is any different...");
	}
}
