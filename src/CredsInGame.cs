/*
 * A pause press loads "Main menu"; otherwise fade shows misc at 68 seconds and FIN loads "Main
 * menu" at 72.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CredsInGame : MonoBehaviour
{
	public GameObject misc;

	public virtual void Update()
	{
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad")) Application.LoadLevel("Main menu");
		// This runs every frame, so each frame queues another fade and FIN.
		Invoke("fade", 68f);
		Invoke("FIN", 72f);
		PlayerPrefs.SetInt("ValentineOn", 1);
	}

	public virtual void FIN()
	{
		Application.LoadLevel("Main menu");
	}

	public virtual void fade()
	{
		misc.active = true;
	}

	public virtual void Main()
	{
	}
}
