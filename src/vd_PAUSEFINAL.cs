/*
 * Toggles pause each frame that the Pausing, Pausing Gamepad or Inventory button is pressed.
 * Pausing shows the pause menu and menu music, hides the character, its camera, the inventory and
 * every submenu, and sets time scale to zero. Unpausing reverses this and restores time scale 1.
 * The isPaused flag is shared with ResumeButton, which clears it when the game is resumed by
 * mouse.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_PAUSEFINAL : MonoBehaviour
{
	/// <summary>
	/// True while the pause menu is up; it must stay in step with the menus, because both input
	/// branches decide by it alone.
	/// </summary>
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
        if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad") || Input.GetButtonDown("Inventory"))
        {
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
                Time.timeScale = 0f;
                // Returning here stops the second check below from seeing the freshly set isPaused
                // and unpausing in the same frame.
                return;
            }
        }
        if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad") || Input.GetButtonDown("Inventory"))
        {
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

    public virtual void Main()
    {
    }
}
