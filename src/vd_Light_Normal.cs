/*
 * When the mouse is released, makes color1 the scene ambient light and writes 2 to the aLightLev
 * preference. Hover highlighting switches between white and red.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Light_Normal : MonoBehaviour
{
	public Color color1;

    public virtual void Main()
    {
    }

    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    public virtual void OnMouseUp()
    {
        RenderSettings.ambientLight = color1;
        PlayerPrefs.SetInt("aLightLev", 2);
    }
}
