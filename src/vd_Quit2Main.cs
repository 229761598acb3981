/*
 * Loads the scene named Main menu when clicked and resets time scale to 1, because pausing leaves
 * it at zero and it would otherwise stay frozen.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Quit2Main : MonoBehaviour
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
        Application.LoadLevel("Main menu");
        Time.timeScale = 1f;
    }

    public virtual void Main()
    {
    }
}
