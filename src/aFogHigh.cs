/*
 * Clicking applies the high fog preset: fog runs from 5 to 50 units, and every assigned camera in
 * cam1 to cam8 gets a far clip plane of 50, equal to the fog end. The click also saves 3 under
 * "aFogSet", which aFogPP reapplies when a scene starts. Hovering tints the material gray and
 * leaving restores white.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class aFogHigh : MonoBehaviour
{
	public GameObject cam1;

	public GameObject cam2;

	public GameObject cam3;

	public GameObject cam4;

	public GameObject cam5;

	public GameObject cam6;

	public GameObject cam7;

	public GameObject cam8;

	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseUp()
	{
		RenderSettings.fogStartDistance = 5;
		RenderSettings.fogEndDistance = 50;
		PlayerPrefs.SetInt("aFogSet", 3);
		// Unassigned slots are skipped, so any of the eight may be left empty.
		if (cam1 != null) cam1.GetComponent<Camera>().farClipPlane = 50;
		if (cam2 != null) cam2.GetComponent<Camera>().farClipPlane = 50;
		if (cam3 != null) cam3.GetComponent<Camera>().farClipPlane = 50;
		if (cam4 != null) cam4.GetComponent<Camera>().farClipPlane = 50;
		if (cam5 != null) cam5.GetComponent<Camera>().farClipPlane = 50;
		if (cam6 != null) cam6.GetComponent<Camera>().farClipPlane = 50;
		if (cam7 != null) cam7.GetComponent<Camera>().farClipPlane = 50;
		if (cam8 != null) cam8.GetComponent<Camera>().farClipPlane = 50;
	}

	public virtual void Main()
	{
	}
}
