/*
 * Menu button for the widest of three fog presets. Hovering tints its material white and leaving
 * tints it red. On mouse-up it sets the global fog to run from 15 to 90, stores 1 under "aFogSet"
 * in PlayerPrefs, and sets the far clip plane of each assigned camera to 100.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FogLowButton : MonoBehaviour
{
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
        RenderSettings.fogStartDistance = 15;
        // Fog is complete at 90 but the cameras clip at 100, so objects between 90 and 100 still
        // render, fully fogged.
        RenderSettings.fogEndDistance = 90;
        PlayerPrefs.SetInt("aFogSet", 1);
        // An empty slot is skipped, and the other cameras are still updated.
        if (cam1 != null)
            cam1.GetComponent<Camera>().farClipPlane = 100;
        if (cam2 != null)
            cam2.GetComponent<Camera>().farClipPlane = 100;
        if (cam3 != null)
            cam3.GetComponent<Camera>().farClipPlane = 100;
        if (cam4 != null)
            cam4.GetComponent<Camera>().farClipPlane = 100;
        if (cam5 != null)
            cam5.GetComponent<Camera>().farClipPlane = 100;
        if (cam6 != null)
            cam6.GetComponent<Camera>().farClipPlane = 100;
        if (cam7 != null)
            cam7.GetComponent<Camera>().farClipPlane = 100;
        if (cam8 != null)
            cam8.GetComponent<Camera>().farClipPlane = 100;
    }

    public virtual void Main()
    {
    }

    public GameObject cam1;

    public GameObject cam2;

    public GameObject cam3;

    public GameObject cam4;

    public GameObject cam5;

    public GameObject cam6;

    public GameObject cam7;

    public GameObject cam8;
}
