/*
 * Menu button for the middle fog preset. It tints white on hover and red on exit. On mouse-up it
 * sets the global fog to run from 10 to 75, stores 2 under "aFogSet" in PlayerPrefs, and sets the
 * far clip plane of each assigned camera to 75.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_Fog_Normal : MonoBehaviour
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
        RenderSettings.fogStartDistance = 10;
        // Across the three presets the stored codes are 1, 2 and 3 for fog ending at 90, 75 and
        // 50. Here fog end and far clip plane are both 75.
        RenderSettings.fogEndDistance = 75;
        PlayerPrefs.SetInt("aFogSet", 2);
        // Each camera is handled independently, so any subset of the eight slots may be left
        // empty.
        if (cam1 != null)
            cam1.GetComponent<Camera>().farClipPlane = 75;
        if (cam2 != null)
            cam2.GetComponent<Camera>().farClipPlane = 75;
        if (cam3 != null)
            cam3.GetComponent<Camera>().farClipPlane = 75;
        if (cam4 != null)
            cam4.GetComponent<Camera>().farClipPlane = 75;
        if (cam5 != null)
            cam5.GetComponent<Camera>().farClipPlane = 75;
        if (cam6 != null)
            cam6.GetComponent<Camera>().farClipPlane = 75;
        if (cam7 != null)
            cam7.GetComponent<Camera>().farClipPlane = 75;
        if (cam8 != null)
            cam8.GetComponent<Camera>().farClipPlane = 75;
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
