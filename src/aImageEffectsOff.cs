/*
 * Acts as a clickable menu control that shades itself gray while the pointer is over it. When
 * pressed, it switches off the Bloom, NoiseAndGrain, Vignetting and AntialiasingAsPostEffect
 * components on every assigned effect camera. The choice is stored in PlayerPrefs under "aIMEF" as
 * 0 so that other code can read it back, though nothing in this class reads it. Unity calls the
 * three mouse handlers itself, which needs a collider on this object, and the hover handlers also
 * need a Renderer here. The fifteen camera slots each have their own identical block, visited one
 * after another.
 */
using UnityEngine;

[System.Serializable]
public class aImageEffectsOff : MonoBehaviour
{
    /// <summary>
    /// Slots may be left empty; each assigned camera must carry all four effect components, because
    /// a missing one makes GetComponent return null and the assignment throw.
    /// </summary>
    public GameObject EffectCamera1;
    /// <summary>
    /// Slots 2 to 15 follow the same rule as slot 1, and their numbering only fixes the order in
    /// which OnMouseDown visits them.
    /// </summary>
    public GameObject EffectCamera2;
    public GameObject EffectCamera3;
    public GameObject EffectCamera4;
    public GameObject EffectCamera5;
    public GameObject EffectCamera6;
    public GameObject EffectCamera7;
    public GameObject EffectCamera8;
    public GameObject EffectCamera9;
    public GameObject EffectCamera10;
    public GameObject EffectCamera11;
    public GameObject EffectCamera12;
    public GameObject EffectCamera13;
    public GameObject EffectCamera14;
    public GameObject EffectCamera15;
    /// <summary>
    /// Reading .material gives this renderer its own material instance, so the gray tint affects
    /// only this button and not other objects that share the asset.
    /// </summary>
    new public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.gray;
    }
    
    /// <summary>
    /// This resets the tint to plain white, not to the color the material had before the hover, so
    /// a material that started with another tint becomes white after the first hover.
    /// </summary>
    new public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }
    
    /// <summary>
    /// This runs on press rather than release, unlike the lighting buttons, so the effects go off
    /// as soon as the mouse button goes down over this object.
    /// </summary>
    new public virtual void OnMouseDown()
    {
        // The preference is written before any camera is touched, so if a later GetComponent
        // returns null and the assignment throws, 0 is already saved while that camera and every
        // later slot keep their effects on.
        PlayerPrefs.SetInt("aIMEF", 0);
        // A null slot is skipped silently, and only an assigned camera has to carry all four
        // components.
        if (EffectCamera1 != null)
        {
            EffectCamera1.GetComponent<Bloom>().enabled = false;
            EffectCamera1.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera1.GetComponent<Vignetting>().enabled = false;
            // Setting enabled to false again has no further effect, so a second press, or the same
            // camera listed in two slots, is harmless.
            EffectCamera1.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera2 != null)
        {
            EffectCamera2.GetComponent<Bloom>().enabled = false;
            EffectCamera2.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera2.GetComponent<Vignetting>().enabled = false;
            EffectCamera2.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera3 != null)
        {
            EffectCamera3.GetComponent<Bloom>().enabled = false;
            EffectCamera3.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera3.GetComponent<Vignetting>().enabled = false;
            EffectCamera3.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera4 != null)
        {
            EffectCamera4.GetComponent<Bloom>().enabled = false;
            EffectCamera4.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera4.GetComponent<Vignetting>().enabled = false;
            EffectCamera4.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera5 != null)
        {
            EffectCamera5.GetComponent<Bloom>().enabled = false;
            EffectCamera5.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera5.GetComponent<Vignetting>().enabled = false;
            EffectCamera5.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera6 != null)
        {
            EffectCamera6.GetComponent<Bloom>().enabled = false;
            EffectCamera6.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera6.GetComponent<Vignetting>().enabled = false;
            EffectCamera6.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera7 != null)
        {
            EffectCamera7.GetComponent<Bloom>().enabled = false;
            EffectCamera7.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera7.GetComponent<Vignetting>().enabled = false;
            EffectCamera7.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera8 != null)
        {
            EffectCamera8.GetComponent<Bloom>().enabled = false;
            EffectCamera8.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera8.GetComponent<Vignetting>().enabled = false;
            EffectCamera8.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera9 != null)
        {
            EffectCamera9.GetComponent<Bloom>().enabled = false;
            EffectCamera9.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera9.GetComponent<Vignetting>().enabled = false;
            EffectCamera9.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera10 != null)
        {
            EffectCamera10.GetComponent<Bloom>().enabled = false;
            EffectCamera10.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera10.GetComponent<Vignetting>().enabled = false;
            EffectCamera10.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera11 != null)
        {
            EffectCamera11.GetComponent<Bloom>().enabled = false;
            EffectCamera11.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera11.GetComponent<Vignetting>().enabled = false;
            EffectCamera11.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera12 != null)
        {
            EffectCamera12.GetComponent<Bloom>().enabled = false;
            EffectCamera12.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera12.GetComponent<Vignetting>().enabled = false;
            EffectCamera12.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera13 != null)
        {
            EffectCamera13.GetComponent<Bloom>().enabled = false;
            EffectCamera13.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera13.GetComponent<Vignetting>().enabled = false;
            EffectCamera13.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        if (EffectCamera14 != null)
        {
            EffectCamera14.GetComponent<Bloom>().enabled = false;
            EffectCamera14.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera14.GetComponent<Vignetting>().enabled = false;
            EffectCamera14.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
        // This is the last slot, so a sixteenth camera would need a new field and another block of
        // this shape, because the slots are separate fields rather than an array.
        if (EffectCamera15 != null)
        {
            EffectCamera15.GetComponent<Bloom>().enabled = false;
            EffectCamera15.GetComponent<NoiseAndGrain>().enabled = false;
            EffectCamera15.GetComponent<Vignetting>().enabled = false;
            // This handler only disables, and nothing in this class turns the components back on.
            EffectCamera15.GetComponent<AntialiasingAsPostEffect>().enabled = false;
        }
        
    }
}
