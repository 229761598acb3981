/*
 * Each frame, pressing Escape loads the scene named "Main menu".
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class EscapeToMainMenu : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown("escape")) Application.LoadLevel("Main menu");
	}

	public virtual void Main()
	{
	}
}
