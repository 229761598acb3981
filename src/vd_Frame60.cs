/*
 * Menu button for the 60 option of a three-way frame setting. It tints white on hover and red on
 * exit, and when pressed it activates only frame60 and saves 2 under "FramesPerSecond".
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_Frame60 : MonoBehaviour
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
    /// All three references must be assigned, because each one is dereferenced without a null
    /// check.
    /// </summary>
    public virtual void OnMouseDown()
    {
        frame30.active = false;
        frame60.active = true;
        frame120.active = false;
        PlayerPrefs.SetInt("FramesPerSecond", 2);
    }

    public virtual void Main()
    {
    }

    public GameObject frame30;

    public GameObject frame60;

    public GameObject frame120;
}
