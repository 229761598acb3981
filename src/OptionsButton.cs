/*
 * Swaps the pause menu for the options menu when clicked. The button turns white while the cursor
 * is over it and red otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class OptionsButton : MonoBehaviour
{
	public GameObject PauseMenu;

	public GameObject OptionMenu;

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
        OptionMenu.active = true;
        // Leaves the button red so it shows unhighlighted when the pause menu is opened again.
        GetComponent<Renderer>().material.color = Color.red;
    }

    public virtual void Main()
    {
    }
}
