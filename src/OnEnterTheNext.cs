/*
 * Shows a caption from ObjText for three seconds, then switches on a follow-up object; pressing
 * pause or inventory destroys another object and switches the follow-up on early.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class OnEnterTheNext : MonoBehaviour
{
	public string ObjText;
	private bool ShowLabel;
	public GUISkin mySkin;
	public GameObject whatthe;
	public GameObject whatthe2;

	public OnEnterTheNext()
	{
		ShowLabel = true;
		ObjText = "Baley \nSarah...";
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(3);
		ShowLabel = false;
		// If a menu button has already switched it on, setting it active again changes nothing.
		whatthe2.active = true;
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
		{
			Destroy(whatthe);
			whatthe2.active = true;
		}
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (ShowLabel)
		GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500, 200), ObjText);
	}
}
