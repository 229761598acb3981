/*
 * Clicking hides IconYo and writes 1 under the key in ObjText, which TurnOffIconGMCheck reads at
 * start.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOffIconGM1 : MonoBehaviour
{
	public GameObject IconYo;

	public string ObjText;

	public TurnOffIconGM1()
	{
		ObjText = "GMicon1";
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt(ObjText, 1);
		IconYo.active = false;
	}
}
