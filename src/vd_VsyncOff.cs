/*
 * Hover tints the object white and leaving tints it red; a click turns vertical sync off and saves
 * that choice as 0 under aVsync.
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
public class vd_VsyncOff : MonoBehaviour {
	public virtual void OnMouseEnter() {
		this.GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseExit() {
		this.GetComponent<Renderer>().material.color = Color.red;
	}

	public virtual void OnMouseDown() {
		// A count of 0 lets frames be shown without waiting for the display's vertical blank.
		QualitySettings.vSyncCount = 0;
		PlayerPrefs.SetInt("aVsync", 0);
	}

	public virtual void Main() {
	}

}
