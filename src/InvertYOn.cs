/*
 * Menu button that turns gray on hover and white on exit, and stores aInvertY = 1 when clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class InvertYOn : MonoBehaviour
{
    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.gray;
    }
    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }
    public virtual void OnMouseDown()
    {
        PlayerPrefs.SetInt("aInvertY", 1);
    }
    public virtual void Main()
    {
    }
}
