/*
 * Toggles this object's Light on or off and plays its sound whenever either flashlight button is
 * pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class Flashlight : MonoBehaviour
{
	public Light FlashYo;

	public virtual void Update()
	{
		if (Input.GetButtonDown("Flashlight") || Input.GetButtonDown("Flashlight Gamepad"))
		{
			GetComponent<Light>().enabled = !GetComponent<Light>().enabled;
			GetComponent<AudioSource>().Play();
		}
	}
}
