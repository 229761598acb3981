/*
 * Clicking hides IconYo and stores 1 under ExtrasIconOff, so that Start hides the icon again on
 * every later load.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOffExtrasIcon : MonoBehaviour
{
	public GameObject IconYo;

	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("ExtrasIconOff") == 1)
			IconYo.active = false;
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("ExtrasIconOff", 1);
		IconYo.active = false;
	}
}
