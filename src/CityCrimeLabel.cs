/*
 * Shows a skinned caption near the screen bottom for three seconds: the Start coroutine clears
 * ShowLabel after waiting, and OnGUI draws only while it is set.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CityCrimeLabel : MonoBehaviour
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
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500f, 200f), "Bickel \nFull of shitheads who think they can get away with whatever they want...");
		}
	}
}
