/*
 * Closes the pause menu when clicked and brings back the character, its camera and the inventory
 * menu. It also silences the menu music and restores normal time flow.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ResumeButton : MonoBehaviour
{
	public GameObject PauseMenu;

	public GameObject CharacterYo;

	public GameObject CharacterYoCam;

	public GameObject invmenu;

	public GameObject menumusic;

	public GameObject pauseController;

    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    public virtual void OnMouseDown()
    {
        PauseMenu.active = false;
        CharacterYo.active = true;
        CharacterYoCam.active = true;
        invmenu.active = true;
        menumusic.active = false;
        // Clears isPaused on the vd_PAUSEFINAL component, found by name, so the next pause press
        // pauses instead of unpausing.
        RuntimeServices.SetProperty(pauseController.GetComponent("vd_PAUSEFINAL"), "isPaused", false);
        // Undoes the zero time scale set when pausing.
        Time.timeScale = 1f;
        GetComponent<Renderer>().material.color = Color.red;
    }

    public virtual void Main()
    {
    }
}
