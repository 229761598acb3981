/*
 * Clicking hides IconYo2 and stores 1 under IconOff2; Start reads that key so the icon stays
 * hidden on every later load.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOffIconPP2 : MonoBehaviour
{
	public GameObject IconYo2;

	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("IconOff2") == 1)
			IconYo2.active = false;
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("IconOff2", 1);
		IconYo2.active = false;
	}
}
