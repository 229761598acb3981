/*
 * Every frame, stores the key named by ObjText (No1On unless it is changed in the Inspector) as 1
 * and activates turntAC.
 */
using System;
using UnityEngine;

[Serializable]
public class Nu1On : MonoBehaviour
{
    public string ObjText;
    public GameObject turntAC;
    public Nu1On()
    {
        ObjText = "No1On";
    }
    public virtual void Update()
    {
        PlayerPrefs.SetInt(ObjText, 1);
        turntAC.gameObject.SetActive(true);
    }
    public virtual void Main()
    {
    }
}
