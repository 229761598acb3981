/*
 * One of three rain-setting buttons; with the usual hover tint, pressing it disables both the low
 * and the high rain objects.
 */
using System;
using UnityEngine;

[Serializable]
public class RainNewOff : MonoBehaviour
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
		RainLow.active = false;
		RainHigh.active = false;
	}
}
