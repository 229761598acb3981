/*
 * At scene start, activates object2 if object1 is already active; later changes to object1 are not
 * followed.
 */
using System;
using UnityEngine;

[Serializable]
public class IfObjectIsOn : MonoBehaviour
{
    public GameObject object1;
    public GameObject object2;
    public virtual void Start()
    {
        if (object1.active)
        {
            object2.active = true;
        }
    }
    public virtual void Main()
    {
    }
}
