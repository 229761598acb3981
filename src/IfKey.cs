/*
 * At scene start, activates object1 if the TheKeyIsOn flag, which IfKeyTurnOn writes, is stored as
 * 1.
 */
using System;
using UnityEngine;

[Serializable]
public class IfKey : MonoBehaviour
{
    public GameObject object1;
    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("TheKeyIsOn") == 1)
        {
            object1.active = true;
        }
    }
    public virtual void Main()
    {
    }
}
