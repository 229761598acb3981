/*
 * Menu button that turns white while the pointer is over it and red when it leaves; pressing it
 * switches the display to 1366 by 768 fullscreen.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Resolution1366Button : MonoBehaviour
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
        Screen.SetResolution(1366, 768, true);
    }

    public virtual void Main()
    {
    }
}
