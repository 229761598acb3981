/*
 * Menu button that turns white on hover and red on exit, and stores aInvertX = 1 when clicked,
 * which turns X inversion on.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_InvertXOn : MonoBehaviour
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
        PlayerPrefs.SetInt("aInvertX", 1);
    }
    public virtual void Main()
    {
    }
}
