/*
 * Menu button with the same white-on-hover, red-on-exit tint as the resolution buttons; pressing
 * it calls SetResolution with 9000 by 9000 and fullscreen true.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_Fullscreen : MonoBehaviour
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
        Screen.SetResolution(9000, 9000, true);
    }

    public virtual void Main()
    {
    }
}
