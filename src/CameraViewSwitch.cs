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
		var index = 0;
		// This finds the objects tagged "TheMenus" in the scene.
		var menus = GameObject.FindGameObjectsWithTag("TheMenus");
		while (index < menus.Length)
		{
			// Hides each tagged menu item and stops it taking further clicks.
			menus[index].GetComponent<Collider>().enabled = false;
			menus[index].GetComponent<Renderer>().enabled = false;
			index++;
		}

		// Only one of the two cameras should be enabled at a time, so the other is turned off.
		FirstPerson.enabled = true;
		ThirdPerson.enabled = false;
	}

	public virtual void Main()
	{
	}
}
