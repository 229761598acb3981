/*
 * Hover-tinted button that loads DarkNight and stores 2 under aaHungerMode_DN, where
 * RestartDControl stores 1; it also resets timeScale.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartDcontrol2 : MonoBehaviour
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
		Application.LoadLevel("DarkNight");
		PlayerPrefs.SetInt("aaHungerMode_DN", 2);
		Time.timeScale = 1f;
	}
}
