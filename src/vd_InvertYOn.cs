/*
 * Menu button that turns white on hover and red on exit, and stores aInvertY = 1 when clicked,
 * which turns Y inversion on.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_InvertYOn : MonoBehaviour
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
        PlayerPrefs.SetInt("aInvertY", 1);
    }
    public virtual void Main()
    {
    }
}
