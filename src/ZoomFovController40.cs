/*
 * Eases Camera.main's field of view toward 40 while zoom is held, else back toward 60.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ZoomFovController40 : MonoBehaviour
{
	public Camera mainCam;

	public virtual void Start()
	{
		mainCam = Camera.main;
	}

	public virtual void Update()
	{
		// The gamepad axis must read exactly 1; at 60 fps t is about 0.17, so 60 first steps to
		// about 56.7.
		if (Input.GetButton("Zoom Camera") || Input.GetAxis("Zoom Camera Gamepad") == 1)
			mainCam.fieldOfView = Mathf.Lerp(mainCam.fieldOfView, 40, Time.deltaTime * 10);
		else
			mainCam.fieldOfView = Mathf.Lerp(mainCam.fieldOfView, 60, Time.deltaTime * 10);
	}

	public virtual void Main()
	{
	}
}
