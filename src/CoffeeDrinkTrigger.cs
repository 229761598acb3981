/*
 * Lets the player drink a coffee from inside a trigger volume. Entering or leaving the trigger
 * sets or clears the enter flag. While the flag is set, OnGUI shows a prompt, and a click or
 * gamepad trigger hides the coffee object, switches on the drinking, end-scene, bar, hide and
 * flash objects, and destroys objgui1 and booz.
 */
using System;
using UnityEngine;

[Serializable]
public class CoffeeDrinkTrigger : MonoBehaviour
{
	private bool enter = false;

	public GameObject booz;

	public GameObject coffeeobject;

	public GameObject CopDrink;

	public GameObject EndScene1;

	public GameObject bar3;

	public GameObject hide;

	public GUISkin mySkin;

	public GameObject objgui1;

	public GameObject flash;

	public virtual void Update()
	{
		if ((Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger")) && this.enter)
		{
			this.coffeeobject.active = false;
			this.CopDrink.active = true;
			this.EndScene1.active = true;
			this.hide.active = true;
			this.bar3.active = true;
			this.flash.active = true;
			UnityEngine.Object.Destroy(this.objgui1);
			UnityEngine.Object.Destroy(this.booz);
		}
		// Opening pause or inventory clears the flag. This hides the prompt and blocks the drink
		// until the player leaves the trigger and enters it again.
		if ((Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory")) || Input.GetButtonDown("Pausing Gamepad"))
		{
			this.enter = false;
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.mySkin;
		// Camera.main is null when no camera is tagged MainCamera, and the prompt is skipped in
		// that case.
		if (this.enter && Camera.main)
		{
			// The x of width/2 - 100 centres the 200-pixel box, so a 1920-wide screen places it at
			// x 860, 100 pixels above the bottom edge.
			GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 200f, 200f), "LMB to \nTake a Drink");
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			this.enter = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			this.enter = false;
		}
	}
}
