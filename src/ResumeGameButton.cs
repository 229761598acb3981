/*
 * Mouse-driven resume for the pause menu that repeats part of PAUSEFINAL's unpause. It hides the
 * menu and its music, shows the character, its camera and the inventory menu, and restores
 * timeScale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class ResumeGameButton : MonoBehaviour
{
	public GameObject PauseMenu;

	public GameObject CharacterYo;

	public GameObject CharacterYoCam;

	public GameObject invmenu;

	public GameObject menumusic;

	public GameObject pauseController;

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
		PauseMenu.active = false;
		CharacterYo.active = true;
		CharacterYoCam.active = true;
		invmenu.active = true;
		menumusic.active = false;
		// Sets PAUSEFINAL.isPaused to false through a by-name runtime lookup, so the next Pausing
		// press pauses instead of unpausing.
		Boo.Lang.Runtime.RuntimeServices.SetProperty(pauseController.GetComponent("PAUSEFINAL"), "isPaused", false);
		Time.timeScale = 1f;
		GetComponent<Renderer>().material.color = Color.white;
	}
}
