/*
 * Clicking this object sets game audio to full volume and saves 1 under "aAudioMain"; hovering
 * tints its material gray and leaving restores white.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class AudioOn : MonoBehaviour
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
		AudioListener.volume = 1f;
		PlayerPrefs.SetInt("aAudioMain", 1);
	}

	public virtual void Main()
	{
	}
}
