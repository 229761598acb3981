/*
 * Hover-tinted menu button whose press quits the application or loads the scene named Epilogue,
 * depending on isQuitButton.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayEpilogue : MonoBehaviour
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
			Application.LoadLevel("Epilogue");
	}
}
