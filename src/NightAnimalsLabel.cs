/*
 * Shows a two-line dialogue caption for four seconds after Start; OnGUI draws it on each GUI event
 * while the flag set in the constructor stays true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NightAnimalsLabel : MonoBehaviour
{
	private bool ShowLabel;
	public GUISkin mySkin;

	public NightAnimalsLabel()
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
		GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500, 200), "Baley \nIt's just another place where all the animals like to go at night.");
	}
}
