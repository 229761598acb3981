/*
 * Draws the ObjText description in a centred 800-wide box near the screen bottom on every GUI
 * pass.
 */
using System;
using UnityEngine;

[Serializable]
public class INV_3_DISC : MonoBehaviour
{
	public GUISkin mySkin;

	public string ObjText = "Baley \nMy revolver";

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		GUI.Label(new Rect(Screen.width / 2 - 400, Screen.height - 160, 800f, 200f), ObjText);
	}
}
