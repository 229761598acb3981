/*
 * Clicking drops the quality level to Fastest, turns vSync off and saves 0 under "aVsync";
 * hovering tints the material gray and leaving restores white.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Blandest : MonoBehaviour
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
		QualitySettings.currentLevel = QualityLevel.Fastest;
		QualitySettings.vSyncCount = 0;
		PlayerPrefs.SetInt("aVsync", 0);
	}

	public virtual void Main()
	{
	}
}
