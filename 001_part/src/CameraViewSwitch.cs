using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Switches to the first-person camera when the menu item is released.
/// </summary>
[Serializable]
public class CameraViewSwitch : MonoBehaviour
{
	public Camera FirstPerson;

	public Camera ThirdPerson;

	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseUp()
	{
		var value = 0;
		// This counts the objects tagged "TheMenus" in the scene.
		var value2 = GameObject.FindGameObjectsWithTag("TheMenus");
		var num = value2.Length;
		while (value < num)
		{
			// Hides each tagged menu item and stops it taking further clicks.
			value2[value].GetComponent<Collider>().enabled = false;
			value2[value].GetComponent<Renderer>().enabled = false;
			value++;
		}

		// Only one of the two cameras should be enabled at a time, so the other is turned off.
		FirstPerson.enabled = true;
		ThirdPerson.enabled = false;
	}

	public virtual void Main()
	{
	}
}
