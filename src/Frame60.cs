/*
 * Clicking leaves frame60 as the only active one of the three frame-rate markers and saves 2 under
 * "FramesPerSecond", which Frane30PP reads at start.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Frame60 : MonoBehaviour
{
	public GameObject frame30;

	public GameObject frame60;

	public GameObject frame120;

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
		frame30.active = false;
		frame60.active = true;
		frame120.active = false;
		PlayerPrefs.SetInt("FramesPerSecond", 2);
	}

	public virtual void Main()
	{
	}
}
