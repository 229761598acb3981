/*
 * Hover-tinted button that loads the Epilogue scene and resets timeScale to 1, since timeScale
 * persists across loads.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartEControl : MonoBehaviour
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
		Application.LoadLevel("Epilogue");
		Time.timeScale = 1f;
	}
}
