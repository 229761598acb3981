/*
 * Clicking hides IconYo and stores 1 under IconOff; Start reads that key so the icon stays hidden
 * on every later load.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOffIconPP : MonoBehaviour
{
	public GameObject IconYo;

	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("IconOff") == 1)
			IconYo.active = false;
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("IconOff", 1);
		IconYo.active = false;
	}
}
