/*
 * Activates RainLow and deactivates RainHigh when clicked, so only RainLow remains visible, and
 * saves 2 under aRainNew. The button is white while hovered and red otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Rain_Low : MonoBehaviour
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
        RainLow.active = true;
        RainHigh.active = false;
        PlayerPrefs.SetInt("aRainNew", 2);
    }

    public virtual void Main()
    {
    }
}
