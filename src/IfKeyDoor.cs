/*
 * When TheKeyIsOn is 1 at scene start, enables object1's DoorController component, which is looked
 * up by name and switched on through the Boo runtime's dynamic property setter.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class IfKeyDoor : MonoBehaviour
{
    public GameObject object1;
    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("TheKeyIsOn") == 1)
        {
            RuntimeServices.SetProperty(object1.GetComponent("DoorController"), "enabled", true);
        }
    }
    public virtual void Main()
    {
    }
}
