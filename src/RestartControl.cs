/*
 * Hover-tinted button that loads the scene named YAY and resets timeScale to 1, since timeScale
 * persists across scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartControl : MonoBehaviour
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
		Application.LoadLevel("YAY");
		Time.timeScale = 1f;
	}
}
