/*
 * Clicking switches to fullscreen at 1600x900; hovering tints the material gray and leaving
 * restores white.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ResolutionSetter1600 : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseDown()
	{
		Screen.SetResolution(1600, 900, true);
	}

	public virtual void Main()
	{
	}
}
