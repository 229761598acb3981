/*
 * Shows a skip prompt for the first 19 seconds and, whenever the skip button is pressed, hands
 * control from the intro to gameplay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CameraSkipIntro : MonoBehaviour
{
	public GameObject MainCamera;
	public GameObject AnimationCamera;
	public GameObject PlayerPause;
	public GameObject invmenu;
	public GameObject chapter1;
	private bool ShowLabel;
	public GUISkin mySkin;

	public CameraSkipIntro()
	{
		ShowLabel = true;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(19);
		ShowLabel = false;
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire2") || Input.GetButtonDown("RightTrigger"))
		{
			// Gameplay objects are switched on before the intro camera and chapter object are
			// destroyed.
			MainCamera.active = true;
			PlayerPause.active = true;
			invmenu.active = true;
			Destroy(AnimationCamera);
			Destroy(chapter1);
		}
	}

	public virtual void OnGUI()
	{
		// Turning off layout skips Unity's layout pass, since only a fixed-Rect label is drawn.
		useGUILayout = false;
		GUI.skin = mySkin;
		if (ShowLabel)
		GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 150, 200, 200), "RMB to Skip");
	}
}
