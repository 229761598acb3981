using System;
using UnityEngine;

[Serializable]
public class zzStartAudioIntro : MonoBehaviour
{
    public GameObject misc;

    /// <summary>
    /// endingMang runs once, a second after the script starts.
    /// </summary>
    public virtual void Start()
    {
        Invoke("endingMang", 1f);
    }

    public virtual void endingMang()
    {
        this.misc.gameObject.SetActive(true);
    }
}
