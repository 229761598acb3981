/*
 * Each GUI pass draws crosshairTexture centered on screen while the shared static OriginalOn is
 * true; Update recomputes the rectangle every frame.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CenterGUIStuffz : MonoBehaviour
{
	[NonSerialized]
	public static bool OriginalOn = true;

	public Texture2D crosshairTexture;

	public Rect position;

	public virtual void Update()
	{
		// For a 1920x1080 screen and a 32x32 texture the rect starts at (944, 524); integer
		// division drops odd halves.
		position = new Rect((Screen.width - crosshairTexture.width) / 2, (Screen.height - crosshairTexture.height) / 2, crosshairTexture.width, crosshairTexture.height);
	}

	public virtual void OnGUI()
	{
		if (OriginalOn) GUI.DrawTexture(position, crosshairTexture);
	}

	public virtual void Main()
	{
	}
}
