/*
 * Closes the inventory: the Inventory button or either pause button hides the menu, restores the
 * character and pause menu, and resumes time with timeScale 1, while OnGUI draws the title at the
 * top.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseInventory : MonoBehaviour
{
	public GameObject InvMenu;

	public GameObject CharacterYo;

	public GameObject Pausemenu;

	public GUISkin mySkin;

	public string ObjText = "INVENTORY";

	public virtual void Update()
	{
		if (Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad"))
		{
			InvMenu.active = false;
			CharacterYo.active = true;
			Pausemenu.active = true;
			Time.timeScale = 1f;
		}
	}

	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		GUI.Label(new Rect(Screen.width / 2 - 250, 10f, 500f, 500f), ObjText);
	}
}
