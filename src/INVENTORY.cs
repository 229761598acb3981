/*
 * The Inventory button opens the menu, hides the character and pause menu, plays a sound and
 * freezes game time.
 */
using System;
using UnityEngine;

[Serializable]
public class INVENTORY : MonoBehaviour
{
	public GameObject InvMenu;

	public GameObject CharacterYo;

	public GameObject Pausemenu;

	public virtual void Update()
	{
		if (Input.GetButtonDown("Inventory"))
		{
			InvMenu.active = true;
			CharacterYo.active = false;
			Pausemenu.active = false;
			GetComponent<AudioSource>().Play();
			Time.timeScale = 0f;
		}
	}
}
