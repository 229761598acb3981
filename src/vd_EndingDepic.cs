/*
 * Hover-sensitive toggle: entering or leaving sets the tint and the enter flag, and Update polls
 * each frame for a Fire1 or LeftTrigger press, showing disc if pressed while hovered and hiding it
 * otherwise.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_EndingDepic : MonoBehaviour
{
    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
        enter = true;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
        enter = false;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
            if (enter)
            {
                disc.active = true;
                // Returning stops the second check, which sees the same press this frame, from
                // hiding disc right after it was shown.
                return;
            }

        if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
            disc.active = false;
    }

    public virtual void Main()
    {
    }

    private bool enter;

    public GameObject disc;
}
