/*
 * On mouse release, applies the inspector colour color1 as the scene ambient light and stores 1
 * under aLightLev. Hovering turns the button white and leaving turns it red.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Light_High : MonoBehaviour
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
        PlayerPrefs.SetInt("aLightLev", 1);
    }
}
