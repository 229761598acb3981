/*
 * Deactivates both RainLow and RainHigh when clicked and stores 1 under aRainNew. Hovering lights
 * the button white and moving away turns it back to red.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Rain_Off : MonoBehaviour
{
	public GameObject RainLow;

	public GameObject RainHigh;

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
        RainLow.active = false;
        RainHigh.active = false;
        PlayerPrefs.SetInt("aRainNew", 1);
    }

    public virtual void Main()
    {
    }
}
