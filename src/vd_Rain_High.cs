/*
 * Activates RainHigh and deactivates RainLow when clicked, so only RainHigh remains shown, and
 * stores 3 under aRainNew. Hover turns the button white and leaving turns it red.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Rain_High : MonoBehaviour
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
        RainHigh.active = true;
        PlayerPrefs.SetInt("aRainNew", 3);
    }

    public virtual void Main()
    {
    }
}
