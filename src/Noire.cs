/*
 * Hover-tinted option whose press selects the Good quality level, syncs to every vertical blank,
 * and stores 1 under aVsync.
 */
using System;
using UnityEngine;

[Serializable]
public class Noire : MonoBehaviour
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
		QualitySettings.currentLevel = QualityLevel.Good;
		QualitySettings.vSyncCount = 1;
		PlayerPrefs.SetInt("aVsync", 1);
	}
}
