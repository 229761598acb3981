/*
 * Sets the quality level to Good when clicked, with white hover and red idle highlighting. The
 * choice is not stored in preferences.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Q_Noire : MonoBehaviour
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
        QualitySettings.currentLevel = QualityLevel.Good;
    }

    public virtual void Main()
    {
    }
}
