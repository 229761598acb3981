/*
 * Hover-tinted menu button whose press quits the application or loads build-index scene 1,
 * depending on isQuitButton.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseControl : MonoBehaviour
{
	public bool isQuitButton;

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
		if (isQuitButton)
			Application.Quit();
		else
			Application.LoadLevel(1);
	}
}
