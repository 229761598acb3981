using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Selects 30 using markers found by name and separate per-rate keys.
/// </summary>
[Serializable]
public class Frame30New : MonoBehaviour
{
	public GameObject frame30;

	public GameObject frame60;

	public GameObject frame120;

	public virtual void Awake()
	{
		// GameObject.Find sees only active objects, so a marker that is inactive at Awake is linked
		// in the inspector, and a linked one is kept.
		if (!frame30) frame30 = GameObject.Find("FRAMERATE 30");
		if (!frame60) frame60 = GameObject.Find("FRAMERATE 60");
		if (!frame120) frame120 = GameObject.Find("FRAMERATE 120");
	}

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
		frame30.active = true;
		frame60.active = false;
		frame120.active = false;
		// These keys differ from the "FramesPerSecond" key, which Frane30PP reads.
		PlayerPrefs.SetInt("frame30on", 1);
		PlayerPrefs.SetInt("frame60on", 0);
		PlayerPrefs.SetInt("frame120on", 0);
	}

	public virtual void Main()
	{
	}
}
