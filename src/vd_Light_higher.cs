/*
 * On mouse release, copies the inspector colour color1 into the scene ambient light and stores 0
 * under aLightLev. The button shows white under the cursor and red otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Light_higher : MonoBehaviour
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
        PlayerPrefs.SetInt("aLightLev", 0);
    }
}
