/*
 * On mouse release, sets the background color of the Camera on every object in dacams to color1.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CameraColorChange : MonoBehaviour
{
	public GameObject[] dacams;

	public Color color1;

	public virtual void OnMouseUp()
	{
		// Nothing happens while dacams is unset.
		if (!RuntimeServices.EqualityOperator(dacams, null) && !RuntimeServices.EqualityOperator(color1, null))
		{
			foreach (var cam in dacams)
				cam.GetComponent<Camera>().backgroundColor = color1;
		}
	}

	public virtual void Main()
	{
	}
}
