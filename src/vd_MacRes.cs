/*
 * Switches the screen to the configured width and height in full screen when clicked. Hovering
 * highlights the button in white, and it returns to red on exit.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_MacRes : MonoBehaviour
{
	public int width;
	public int height;

	/// <summary>
	/// Both dimensions default to 100 until set in the inspector.
	/// </summary>
	public vd_MacRes()
    {
        width = 100;
        height = 100;
    }

    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    public virtual void OnMouseDown()
    {
        Screen.SetResolution(width, height, true);
    }

    public virtual void Main()
    {
    }
}
