/*
 * Lets the player skip the opening with the secondary mouse button or the right trigger. The skip
 * makes the same hand-off as the timed intro, except that it enables MainCamera where the intro
 * enables the player. A "RMB to Skip" label shows for the first ten seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class Sc3Opening1Skip : MonoBehaviour
{
	private bool ShowLabel;

	public GameObject MainCamera;

	public GameObject AnimationCamera;

	public GameObject PlayerPause;

	public GameObject invmenu;

	public GameObject chapterText;

	public GameObject playerCamera;

	public GUISkin mySkin;

	public Sc3Opening1Skip()
	{
		ShowLabel = true;
	}

	/// <summary>
	/// Start runs as a coroutine. ShowLabel begins true from the constructor and turns off after
	/// ten seconds, the same delay the timed intro uses before its hand-off.
	/// </summary>
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(10f);
		ShowLabel = false;
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire2") || Input.GetButtonDown("RightTrigger"))
		{
			MainCamera.active = true;
			PlayerPause.active = true;
			invmenu.active = true;
			playerCamera.GetComponent<AudioSource>().Play();
			chapterText.gameObject.SetActive(false);
			UnityEngine.Object.Destroy(AnimationCamera);
		}
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		if (ShowLabel)
		{
			GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 150, 200f, 200f), "RMB to Skip");
		}
	}
}
