/*
 * Shows a skinned caption at the screen bottom for three seconds: Start waits, then clears
 * ShowLabel, which OnGUI checks before drawing.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TownLabel : MonoBehaviour
{
	private bool ShowLabel = true;

	public GUISkin mySkin;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(3f);
		ShowLabel = false;
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (ShowLabel)
		{
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500f, 200f), "Bickel \nI hate this part of town...");
		}
	}
}
