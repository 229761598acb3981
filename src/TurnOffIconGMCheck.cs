/*
 * At start, hides IconYo if the key in ObjText holds 1, as TurnOffIconGM1 writes; an unset key
 * reads as 0.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOffIconGMCheck : MonoBehaviour
{
	public GameObject IconYo;

	public string ObjText;

	public TurnOffIconGMCheck()
	{
		ObjText = "GMicon1";
	}

	public virtual void Start()
	{
		if (PlayerPrefs.GetInt(ObjText) == 1)
			IconYo.active = false;
	}
}
