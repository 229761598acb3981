/*
 * Menu button for the 30 option of a three-way frame setting. It tints white on hover and red on
 * exit, and when pressed it activates only frame30 and saves 1 under "FramesPerSecond".
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_Frame30 : MonoBehaviour
{
    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    /// <summary>
    /// All three objects are set explicitly, so exactly one stays active no matter which was active
    /// before.
    /// </summary>
    public virtual void OnMouseDown()
    {
        frame30.active = true;
        frame60.active = false;
        frame120.active = false;
        PlayerPrefs.SetInt("FramesPerSecond", 1);
    }

    public virtual void Main()
    {
    }

    public GameObject frame30;

    public GameObject frame60;

    public GameObject frame120;
}
