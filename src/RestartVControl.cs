/*
 * Restart button with inverted tints, white on hover and red otherwise, that loads Valentines and
 * resets timeScale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartVControl : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color = Color.red;
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("Valentines");
		Time.timeScale = 1f;
	}
}
