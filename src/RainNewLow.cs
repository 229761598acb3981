/*
 * One of three rain-setting buttons; with the usual hover tint, pressing it enables the low rain
 * object and disables the high one.
 */
using System;
using UnityEngine;

[Serializable]
public class RainNewLow : MonoBehaviour
{
	public GameObject RainLow;

	public GameObject RainHigh;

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
		RainLow.active = true;
		RainHigh.active = false;
	}
}
