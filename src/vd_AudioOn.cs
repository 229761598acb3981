/*
 * Menu button that highlights white on hover and red on exit. On mouse-up it sets the global
 * AudioListener volume to its full value of 1 and saves 1 under "aAudioMain" in PlayerPrefs.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_AudioOn : MonoBehaviour
{
    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    public virtual void OnMouseUp()
    {
        AudioListener.volume = 1f;
        PlayerPrefs.SetInt("aAudioMain", 1);
    }

    public virtual void Main()
    {
    }
}
