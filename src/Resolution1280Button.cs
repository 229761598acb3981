/*
 * Menu button that turns white while the pointer is over it and red when it leaves; pressing it
 * switches the display to 1280 by 1024 fullscreen.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Resolution1280Button : MonoBehaviour
{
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
        Screen.SetResolution(1280, 1024, true);
    }

    public virtual void Main()
    {
    }
}
