/*
 * Runs a short coffee-handing cutscene when the player stands in this trigger and presses the use
 * button, and shows a dialogue caption while they are inside. Entering sets a flag, leaving or
 * opening the pause or inventory menu clears it, and timed Invoke calls reveal the props in
 * sequence.
 */
using System;
using UnityEngine;

[Serializable]
public class MindyCoffeeScene : MonoBehaviour
{
	private bool enter;
	public GUISkin mySkin;
	public GameObject Mindy3;
	public GameObject Mindy32;
	public GameObject target;
	public GameObject coffeehand;
	public GameObject coffeincup;
	public GameObject coffeepot;
	public GameObject coffeepothand;

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
		if (enter)
		{
			Mindy3.active = false;
			Mindy32.active = true;
			target.GetComponent<Animation>().Play("MindyHanding");
			// Timed steps fire at 1, 2, 2.9 and 4 seconds after the press: cup in hand, pot
			// swapped into the hand, pour sound, filled cup.
			Invoke("handcoffee", 1);
			Invoke("coffeepotOn", 2);
			Invoke("coffeeSoundOn", 2.9f);
			Invoke("actualcoffee", 4);
		}

		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
		{
			enter = false;
		}
	}

	public virtual void handcoffee() => coffeehand.active = true;
	public virtual void coffeepotOn()
	{
		coffeepot.active = false;
		coffeepothand.active = true;
	}

	public virtual void coffeeSoundOn() => coffeehand.GetComponent<AudioSource>().Play();
	public virtual void actualcoffee() => coffeincup.active = true;
	public virtual void OnGUI()
	{
		useGUILayout = false;
		GUI.skin = mySkin;
		// The caption also needs a main camera to exist.
		if (enter && Camera.main)
		GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height - 100, 500, 200), "Mindy \nHere's a cup for you sweety.");
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			enter = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			enter = false;
		}
	}
}
