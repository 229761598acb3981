/*
 * Displays a short two-line dialogue caption in a 200-pixel-wide box centred 100 pixels above the
 * screen bottom, hidden four seconds after Start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class HopeOneLabel : MonoBehaviour
{
	private bool ShowLabel;
	public GUISkin mySkin;

	public HopeOneLabel()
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
		GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 200, 200), "Baley \nHope shes one of em");
	}
}
