/*
 * Draws a LOADING label in the top-left corner, using mySkinPost when the ValentineOn flag is 1
 * and mySkin otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class zLoadingStartMenu : MonoBehaviour
{
	public GUISkin mySkin;

	public GUISkin mySkinPost;

	public virtual void OnGUI()
	{
		useGUILayout = false;
		if (PlayerPrefs.GetInt("ValentineOn") == 1)
			GUI.skin = mySkinPost;
		else
			GUI.skin = mySkin;
		GUI.Label(new Rect(4, 0, 500, 500), "LOADING");
	}
}
