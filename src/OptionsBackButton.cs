/*
 * Counterpart of OpenOptionsButton: pressing it shows PauseMenu again and hides OptionMenu. It
 * then resets its own tint to white so it does not stay gray from the hover.
 */
using System;
using UnityEngine;

[Serializable]
public class OptionsBackButton : MonoBehaviour
{
	public GameObject PauseMenu;

	public GameObject OptionMenu;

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
		PauseMenu.active = true;
		OptionMenu.active = false;
		GetComponent<Renderer>().material.color = Color.white;
	}
}
