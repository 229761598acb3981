/*
 * Menu button that tints gray on hover, and on mouse release loads build-index scene 1 and resets
 * timeScale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadLevelOneButton : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseUp()
	{
		Application.LoadLevel(1);
		Time.timeScale = 1f;
	}
}
