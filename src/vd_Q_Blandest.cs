/*
 * Switches quality to the Fastest level when clicked; hovering lights the button white and leaving
 * turns it red. No preference is written.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Q_Blandest : MonoBehaviour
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
        QualitySettings.currentLevel = QualityLevel.Fastest;
    }

    public virtual void Main()
    {
    }
}
