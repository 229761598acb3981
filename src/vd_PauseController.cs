/*
 * Acts as either a quit or a start button. Clicking quits the application when isQuitButton is set
 * and otherwise loads the scene at build index 1. The button is white on hover and red otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_PauseController : MonoBehaviour
{
	public bool isQuitButton;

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
        if (isQuitButton)
        {
            Application.Quit();
        }
        else
        {
            Application.LoadLevel(1);
        }
    }

    public virtual void Main()
    {
    }
}
