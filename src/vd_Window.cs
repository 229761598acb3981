/*
 * Hover turns this object white and leaving turns it red; clicking switches the game into a
 * window.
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
public class vd_Window : MonoBehaviour {
	public virtual void OnMouseEnter() {
		this.GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseExit() {
		this.GetComponent<Renderer>().material.color = Color.red;
	}

	public virtual void OnMouseDown() {
		// The false argument selects windowed mode rather than fullscreen, at 800 by 600 pixels.
		Screen.SetResolution(800, 600, false);
	}

	public virtual void Main() {
	}

}
