/*
 * Every GUI pass draws ObjText with mySkin in a 500-wide box near the top of the screen, starting
 * at half the width minus 250 so it is centered.
 */
using System;
using UnityEngine;

[Serializable]
public class zGamepadDisc : MonoBehaviour
{
	public GUISkin mySkin;

	public string ObjText;

	public zGamepadDisc()
	{
		ObjText = "Find a Drink";
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		GUI.Label(new Rect(Screen.width / 2 - 250, 10, 500, 500), ObjText);
	}
}
