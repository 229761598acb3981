/*
 * At scene start, activates the Valentine object when the ValentineOn flag is stored as 1.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadValentinePP : MonoBehaviour
{
    public GameObject Valentine;
    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("ValentineOn") == 1)
        {
            Valentine.active = true;
        }
    }
    public virtual void Main()
    {
    }
}
