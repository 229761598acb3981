/*
 * Selects the Simple quality level when clicked, with white hover and red idle highlighting.
 * Nothing is saved to preferences.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Q_Simple : MonoBehaviour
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
        QualitySettings.currentLevel = QualityLevel.Simple;
    }

    public virtual void Main()
    {
    }
}
