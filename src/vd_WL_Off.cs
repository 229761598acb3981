/*
 * Tints white on hover and red on exit; a click hides the test object and saves 1 under aWL in
 * player preferences.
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
public class vd_WL_Off : MonoBehaviour {
	public virtual void OnMouseEnter() {
		this.GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseExit() {
		this.GetComponent<Renderer>().material.color = Color.red;
	}

	public  GameObject test;

	public virtual void OnMouseDown() {
		// test must be assigned in the Inspector, since it is used without a null check.
		test.active = false;
		PlayerPrefs.SetInt("aWL", 1);
	}

	public virtual void Main() {
	}

}
