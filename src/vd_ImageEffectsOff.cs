/*
 * Menu button that turns image effects off. It tints white on hover and red on exit. On press it
 * stores 0 under "aIMEF" in PlayerPrefs, then visits up to fifteen assigned camera objects and
 * disables four components on each: Bloom, NoiseAndGrain, Vignetting and AntialiasingAsPostEffect.
 * The components stay attached with their settings, and only their enabled flag changes, so
 * setting it back to true restores them as configured.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_ImageEffectsOff : MonoBehaviour
{
    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    public virtual void OnMouseDown()
    {
        // The preference is written before any camera is touched, so it is saved even if a camera
        // further down throws.
        PlayerPrefs.SetInt("aIMEF", 0);
        // Cameras are handled in order from 1 to 15, and an unassigned slot is skipped. An
        // assigned object must carry all four effects. If one is missing, GetComponent returns
        // null, and setting enabled throws. That ends the
        // handler, so this camera keeps any effects not yet turned off, and every later camera
        // keeps all of them.
        if (cam1 != null)
        {
            // The four lookups are independent of each other; their order only decides which
            // effects are already off when one of them is missing.
            cam1.GetComponent<Bloom>().enabled = false;
            cam1.GetComponent<NoiseAndGrain>().enabled = false;
            cam1.GetComponent<Vignetting>().enabled = false;
            cam1.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam2 != null)
        {
            cam2.GetComponent<Bloom>().enabled = false;
            cam2.GetComponent<NoiseAndGrain>().enabled = false;
            cam2.GetComponent<Vignetting>().enabled = false;
            cam2.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam3 != null)
        {
            cam3.GetComponent<Bloom>().enabled = false;
            cam3.GetComponent<NoiseAndGrain>().enabled = false;
            // For example, if cam3 lacks Vignetting, cam1 and cam2 end fully off, cam3 has Bloom
            // and NoiseAndGrain off but antialiasing still on, and cameras 4 to 15 are left
            // untouched.
            cam3.GetComponent<Vignetting>().enabled = false;
            cam3.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam4 != null)
        {
            cam4.GetComponent<Bloom>().enabled = false;
            cam4.GetComponent<NoiseAndGrain>().enabled = false;
            cam4.GetComponent<Vignetting>().enabled = false;
            cam4.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam5 != null)
        {
            cam5.GetComponent<Bloom>().enabled = false;
            cam5.GetComponent<NoiseAndGrain>().enabled = false;
            cam5.GetComponent<Vignetting>().enabled = false;
            cam5.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam6 != null)
        {
            cam6.GetComponent<Bloom>().enabled = false;
            cam6.GetComponent<NoiseAndGrain>().enabled = false;
            cam6.GetComponent<Vignetting>().enabled = false;
            cam6.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam7 != null)
        {
            cam7.GetComponent<Bloom>().enabled = false;
            cam7.GetComponent<NoiseAndGrain>().enabled = false;
            cam7.GetComponent<Vignetting>().enabled = false;
            cam7.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam8 != null)
        {
            cam8.GetComponent<Bloom>().enabled = false;
            cam8.GetComponent<NoiseAndGrain>().enabled = false;
            cam8.GetComponent<Vignetting>().enabled = false;
            cam8.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        // This class holds fifteen camera slots, while the fog buttons hold eight; the two sets of
        // fields are independent and are assigned separately.
        if (cam9 != null)
        {
            cam9.GetComponent<Bloom>().enabled = false;
            cam9.GetComponent<NoiseAndGrain>().enabled = false;
            cam9.GetComponent<Vignetting>().enabled = false;
            cam9.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam10 != null)
        {
            cam10.GetComponent<Bloom>().enabled = false;
            cam10.GetComponent<NoiseAndGrain>().enabled = false;
            cam10.GetComponent<Vignetting>().enabled = false;
            cam10.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam11 != null)
        {
            cam11.GetComponent<Bloom>().enabled = false;
            cam11.GetComponent<NoiseAndGrain>().enabled = false;
            cam11.GetComponent<Vignetting>().enabled = false;
            cam11.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam12 != null)
        {
            cam12.GetComponent<Bloom>().enabled = false;
            cam12.GetComponent<NoiseAndGrain>().enabled = false;
            cam12.GetComponent<Vignetting>().enabled = false;
            cam12.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam13 != null)
        {
            cam13.GetComponent<Bloom>().enabled = false;
            cam13.GetComponent<NoiseAndGrain>().enabled = false;
            cam13.GetComponent<Vignetting>().enabled = false;
            cam13.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam14 != null)
        {
            cam14.GetComponent<Bloom>().enabled = false;
            cam14.GetComponent<NoiseAndGrain>().enabled = false;
            cam14.GetComponent<Vignetting>().enabled = false;
            cam14.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }

        if (cam15 != null)
        {
            cam15.GetComponent<Bloom>().enabled = false;
            cam15.GetComponent<NoiseAndGrain>().enabled = false;
            cam15.GetComponent<Vignetting>().enabled = false;
            // Once this last block finishes, every assigned camera that carries all four effects
            // has them disabled.
            cam15.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Camera slots are plain GameObject references rather than Camera components, so any object
    /// can be assigned; only the four effect lookups decide whether the handler gets past it.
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

    /// <summary>
    /// Adding a sixteenth camera means adding a field and another block in OnMouseDown, because no
    /// loop walks the slots.
    /// </summary>
    public GameObject cam15;
}
