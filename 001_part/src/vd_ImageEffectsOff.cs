using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Turns off Bloom, NoiseAndGrain, Vignetting and AntialiasingAsPostEffect on up to fifteen
/// assigned cameras. Nothing in this class turns them back on, so the only way back is another
/// component or a reload of the scene objects.
/// </summary>
[Serializable]
public class vd_ImageEffectsOff : MonoBehaviour
{
    /// <summary>
    /// Reading material gives this renderer its own copy, so the hover colour changes only this
    /// item. Red is the resting colour only after the first exit.
    /// </summary>
    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    /// <summary>
    /// This fires on press, unlike the audio and fog items, which act on release.
    /// </summary>
    public virtual void OnMouseDown()
    {
        // The preference is written before any camera is touched, so aIMEF is 0 even if a camera
        // below throws partway through.
        PlayerPrefs.SetInt("aIMEF", 0);
        // Cameras are handled in order from 1 to 15, and an unassigned slot is skipped. An
        // assigned object must carry all four effects. If one is missing, GetComponent returns
        // null, the cast of null still succeeds, and setting enabled throws. That ends the
        // handler, so this camera keeps any effects not yet turned off, and every later camera
        // keeps all of them.
        if (cam1 != (UnityEngine.Object) null)
        {
            ((Bloom) cam1.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam1.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam1.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam1.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam2 != (UnityEngine.Object) null)
        {
            ((Bloom) cam2.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam2.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam2.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam2.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam3 != (UnityEngine.Object) null)
        {
            ((Bloom) cam3.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam3.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam3.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam3.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam4 != (UnityEngine.Object) null)
        {
            ((Bloom) cam4.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam4.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam4.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam4.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam5 != (UnityEngine.Object) null)
        {
            ((Bloom) cam5.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam5.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam5.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam5.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam6 != (UnityEngine.Object) null)
        {
            ((Bloom) cam6.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam6.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam6.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam6.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam7 != (UnityEngine.Object) null)
        {
            ((Bloom) cam7.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam7.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam7.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam7.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam8 != (UnityEngine.Object) null)
        {
            ((Bloom) cam8.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam8.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam8.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam8.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        // Slots 9 to 15 repeat the same four steps. A new camera needs both a field below and a
        // matching block here, or it is never reached.
        if (cam9 != (UnityEngine.Object) null)
        {
            ((Bloom) cam9.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam9.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam9.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam9.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam10 != (UnityEngine.Object) null)
        {
            ((Bloom) cam10.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam10.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam10.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam10.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam11 != (UnityEngine.Object) null)
        {
            ((Bloom) cam11.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam11.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam11.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam11.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam12 != (UnityEngine.Object) null)
        {
            ((Bloom) cam12.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam12.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam12.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam12.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam13 != (UnityEngine.Object) null)
        {
            ((Bloom) cam13.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam13.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam13.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam13.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam14 != (UnityEngine.Object) null)
        {
            ((Bloom) cam14.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam14.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam14.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam14.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }

        if (cam15 != (UnityEngine.Object) null)
        {
            ((Bloom) cam15.GetComponent(typeof(Bloom))).enabled = false;
            ((NoiseAndGrain) cam15.GetComponent(typeof(NoiseAndGrain))).enabled = false;
            ((Vignetting) cam15.GetComponent(typeof(Vignetting))).enabled = false;
            ((AntialiasingAsPostEffect) cam15.GetComponent(typeof(AntialiasingAsPostEffect))).enabled = false;
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// These are assigned in the Inspector and may be left empty. Any one can be a GameObject
    /// without a Camera, as long as it has the four effect components.
    /// </summary>
    public GameObject cam1;

    public GameObject cam2;

    public GameObject cam3;

    public GameObject cam4;

    public GameObject cam5;

    public GameObject cam6;

    public GameObject cam7;

    public GameObject cam8;

    public GameObject cam9;

    public GameObject cam10;

    public GameObject cam11;

    public GameObject cam12;

    public GameObject cam13;

    public GameObject cam14;

    public GameObject cam15;
}
