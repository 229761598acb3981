/*
 * When clicked, stores mouse sensitivity level 6 in player preferences and applies the same value
 * to each assigned camera's look component. While the pointer is over the object its renderer is
 * white, and red after it leaves. The seven camera slots are filled in the Inspector, and empty
 * slots are skipped, so any subset of cameras can be wired without errors from the missing ones.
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
public class vd_SenHighest : MonoBehaviour {
	public virtual void OnMouseEnter() {
		this.GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseExit() {
		this.GetComponent<Renderer>().material.color = Color.red;
	}

	public  GameObject cam1;

	public  GameObject cam2;

	public  GameObject cam3;

	public  GameObject cam4;

	public  GameObject cam5;

	public  GameObject cam6;

	public  GameObject cam7;

	public virtual void OnMouseDown() {
		// The integer saved under aMouseSen matches the vector sent to the cameras below, so a
		// later read of the key can rebuild the same setting.
		PlayerPrefs.SetInt("aMouseSen", 6);
		// The component is found by its type name and its sensitivity property is set late-bound
		// through the Boo runtime, giving both axes the value 6.
		if (cam1 != null) RuntimeServices.SetProperty(cam1.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6, 6));
		if (cam2 != null) RuntimeServices.SetProperty(cam2.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6, 6));
		if (cam3 != null) RuntimeServices.SetProperty(cam3.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6, 6));
		if (cam4 != null) RuntimeServices.SetProperty(cam4.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6, 6));
		if (cam5 != null) RuntimeServices.SetProperty(cam5.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6, 6));
		if (cam6 != null) RuntimeServices.SetProperty(cam6.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6, 6));
		if (cam7 != null) RuntimeServices.SetProperty(cam7.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6, 6));
	}

	public virtual void Main() {
	}

}
