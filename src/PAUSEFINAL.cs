/*
 * Toggles pause on the Pausing buttons. Pausing shows the pause menu and its music, hides the
 * player character, its camera and every listed submenu, and sets timeScale to 0. Unpausing
 * reverses this, shows the inventory menu and restores time. isPaused is public so
 * ResumeGameButton can clear it when the game is resumed by mouse.
 */
using System;
using UnityEngine;

[Serializable]
public class PAUSEFINAL : MonoBehaviour
{
	public bool isPaused;

	public GameObject PauseMenu;

	public GameObject CharacterYo;

	public GameObject CharacterYoCam;

	public GameObject OPMenu;

	public GameObject OP2Menu;

	public GameObject AreYouSure;

	public GameObject AreYouSure2;

	public GameObject AreYouSure3;

	public GameObject invmenu;

	public GameObject systemmenu;

	public GameObject controlmenu;

	public GameObject menumusic;

	public virtual void Update()
	{
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad"))
			if (!isPaused)
			{
				isPaused = true;
				PauseMenu.active = true;
				CharacterYo.active = false;
				CharacterYoCam.active = false;
				OPMenu.active = false;
				OP2Menu.active = false;
				AreYouSure.active = false;
				AreYouSure2.active = false;
				AreYouSure3.active = false;
				invmenu.active = false;
				systemmenu.active = false;
				controlmenu.active = false;
				menumusic.active = true;
				// Update still runs at timeScale 0, so the unpause check below keeps working while
				// paused.
				Time.timeScale = 0f;
				// Without this return, the second check would see isPaused already true and
				// unpause on the same button press.
				return;
			}
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad"))
			if (isPaused)
			{
				isPaused = false;
				PauseMenu.active = false;
				CharacterYo.active = true;
				CharacterYoCam.active = true;
				OPMenu.active = false;
				OP2Menu.active = false;
				AreYouSure.active = false;
				AreYouSure2.active = false;
				AreYouSure3.active = false;
				invmenu.active = true;
				systemmenu.active = false;
				controlmenu.active = false;
				menumusic.active = false;
				Time.timeScale = 1f;
			}
	}
}
