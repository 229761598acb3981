/*
 * Clicking this object mutes all game audio and saves 0 under "aAudioMain"; hovering tints its
 * material gray and leaving restores white.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class AudioOff : MonoBehaviour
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
		AudioListener.volume = 0f;
		PlayerPrefs.SetInt("aAudioMain", 0);
	}

	public virtual void Main()
	{
	}
}
