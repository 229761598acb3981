/*
 * Each frame, a press of either pause button shows MainMenu and audiomenu and hides OptionsMenu
 * and misc.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Creds : MonoBehaviour
{
	public GameObject MainMenu;

	public GameObject OptionsMenu;

	public GameObject misc;

	public GameObject audiomenu;

	public virtual void Update()
	{
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad"))
		{
			MainMenu.active = true;
			OptionsMenu.active = false;
			misc.active = false;
			audiomenu.active = true;
		}
	}

	public virtual void Main()
	{
	}
}
