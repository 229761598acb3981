/*
 * Hover-tinted button that loads DarkNight and stores 1 under aaHungerMode_DN; RestartDcontrol2
 * stores 2 under the same key instead.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartDControl : MonoBehaviour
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
		PlayerPrefs.SetInt("aaHungerMode_DN", 1);
		Time.timeScale = 1f;
	}
}
