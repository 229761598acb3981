using System;
using UnityEngine;

[Serializable]
public class zzStartAudioIntro : MonoBehaviour
{
    public GameObject misc;

    /// <summary>
    /// Invoke is queued on every frame, so endingMang keeps firing each frame once a second has
    /// passed since the first.
    /// </summary>
    public virtual void Update()
    {
        Invoke("endingMang", 1f);
    }

    public virtual void endingMang()
    {
        this.misc.gameObject.SetActive(true);
    }
}
