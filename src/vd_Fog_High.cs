/*
 * Menu button for the densest of three fog presets. It tints white on hover and red on exit. On
 * mouse-up it sets the global fog to run from 5 to 50, stores 3 under "aFogSet" in PlayerPrefs,
 * and sets the far clip plane of each assigned camera to 50.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_Fog_High : MonoBehaviour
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
        RenderSettings.fogStartDistance = 5;
        // Fog end and far clip plane are both 50, so anything past full fog is clipped rather than
        // drawn.
        RenderSettings.fogEndDistance = 50;
        PlayerPrefs.SetInt("aFogSet", 3);
        // An empty slot is skipped. An assigned object without a Camera component makes
        // GetComponent return null, and the assignment then throws, leaving the later cameras
        // unchanged.
        if (cam1 != null)
            cam1.GetComponent<Camera>().farClipPlane = 50;
        if (cam2 != null)
            cam2.GetComponent<Camera>().farClipPlane = 50;
        if (cam3 != null)
            cam3.GetComponent<Camera>().farClipPlane = 50;
        if (cam4 != null)
            cam4.GetComponent<Camera>().farClipPlane = 50;
        if (cam5 != null)
            cam5.GetComponent<Camera>().farClipPlane = 50;
        if (cam6 != null)
            cam6.GetComponent<Camera>().farClipPlane = 50;
        if (cam7 != null)
            cam7.GetComponent<Camera>().farClipPlane = 50;
        if (cam8 != null)
            cam8.GetComponent<Camera>().farClipPlane = 50;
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
