/*
 * Switches quality to the Beautiful level when clicked; the button turns white under the cursor
 * and red when left. No preference is written.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_Q_TrueNoire : MonoBehaviour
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
        QualitySettings.currentLevel = QualityLevel.Beautiful;
    }

    public virtual void Main()
    {
    }
}
