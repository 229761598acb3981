/*
 * Hover-tinted button that erases every PlayerPrefs key, including story flags and icon states,
 * then quits the application.
 */
using System;
using UnityEngine;

[Serializable]
public class zDeleteAll : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.DeleteAll();
		Application.Quit();
	}
}
