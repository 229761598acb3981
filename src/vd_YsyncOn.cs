/*
 * Tints white on hover and red on exit; a click turns vertical sync on and saves 1 under aVsync.
 */
using System;
using UnityEngine;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript;
using UnityScript.Lang;
using Regex = System.Text.RegularExpressions.Regex;
using UnityEngine.SceneManagement;

[System.Serializable]
public class vd_YsyncOn : MonoBehaviour {
	public virtual void OnMouseEnter() {
		this.GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseExit() {
		this.GetComponent<Renderer>().material.color = Color.red;
	}

	public virtual void OnMouseDown() {
		// A count of 1 makes each frame wait for one vertical blank, tying the frame rate to the
		// display's refresh.
		QualitySettings.vSyncCount = 1;
		PlayerPrefs.SetInt("aVsync", 1);
	}

	public virtual void Main() {
	}

}
