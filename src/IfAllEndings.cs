/*
 * Shows postgame at scene start only when all ten ending flags (No1On to No8On, NoXOn and NoOOn)
 * are saved as 1.
 */
using System;
using UnityEngine;

[Serializable]
public class IfAllEndings : MonoBehaviour
{
    public GameObject postgame;
    public virtual void Start()
    {
        // A missing key reads as 0, so any ending not yet seen keeps postgame hidden.
        if ((PlayerPrefs.GetInt("No1On") == 1 && PlayerPrefs.GetInt("No2On") == 1) && (PlayerPrefs.GetInt("No3On") == 1 && PlayerPrefs.GetInt("No4On") == 1) && (PlayerPrefs.GetInt("No5On") == 1 && PlayerPrefs.GetInt("No6On") == 1) && (PlayerPrefs.GetInt("No7On") == 1 && PlayerPrefs.GetInt("No8On") == 1) && (PlayerPrefs.GetInt("NoXOn") == 1 && PlayerPrefs.GetInt("NoOOn") == 1))
        {
            postgame.active = true;
        }
    }
    public virtual void Main()
    {
    }
}
