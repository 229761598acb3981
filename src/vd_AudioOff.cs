/*
 * Menu button that highlights white on hover and red on exit. On mouse-up it mutes all audio
 * through the global AudioListener volume and saves 0 under "aAudioMain" in PlayerPrefs.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_AudioOff : MonoBehaviour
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
        AudioListener.volume = 0;
        PlayerPrefs.SetInt("aAudioMain", 0);
    }

    public virtual void Main()
    {
    }
}
