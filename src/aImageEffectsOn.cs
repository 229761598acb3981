/*
 * Turns four camera effects back on, Bloom, NoiseAndGrain, Vignetting and
 * AntialiasingAsPostEffect, for every assigned camera slot when this object is clicked, and writes
 * 1 to the PlayerPrefs key "aIMEF". aImageEffectsOff does the reverse on the same key, so
 * whichever button was pressed last decides the stored value. Hovering tints the button's own
 * material grey, and leaving sets it back to white. PlayerPrefs writes sit in memory until Unity
 * saves them, for example on a normal quit.
 */
using UnityEngine;

/// <summary>
/// Settings button that turns the four post-processing effects back on for up to fifteen cameras
/// and records that choice.
/// </summary>
[System.Serializable]
public class aImageEffectsOn : MonoBehaviour
{
    /// <summary>
    /// Assign the same cameras as aImageEffectsOff; a camera missing from one list would be left in
    /// whatever state the other button set.
    /// </summary>
    public GameObject EffectCamera1;
    /// <summary>
    /// Slots are independent, so gaps are allowed: with slot 2 empty and slot 3 set, slot 3 is
    /// still processed.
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
    /// Hover feedback tints this button's own material grey; the object needs a Renderer and a
    /// collider for mouse events to arrive.
    /// </summary>
    new public virtual void OnMouseEnter()
    {
        // Reading material gives this renderer a private copy, so only this button turns grey and
        // shared materials elsewhere keep their colour.
        GetComponent<Renderer>().material.color = Color.gray;
    }
    
    /// <summary>
    /// Restores white when the pointer leaves, undoing the hover tint.
    /// </summary>
    new public virtual void OnMouseExit()
    {
        // White is written as a fixed value, so a button whose material started with another tint
        // will show white after the first hover.
        GetComponent<Renderer>().material.color = Color.white;
    }
    
    /// <summary>
    /// Each assigned camera must have Bloom, NoiseAndGrain, Vignetting and
    /// AntialiasingAsPostEffect, or GetComponent gives null and enabling throws.
    /// </summary>
    new public virtual void OnMouseDown()
    {
        // Stores 1 under "aIMEF" first, mirroring the 0 written by aImageEffectsOff.
        PlayerPrefs.SetInt("aIMEF", 1);
        // Unity overloads == for GameObject, so a camera object that has been destroyed also
        // counts as null here and is skipped.
        if (EffectCamera1 != null)
        {
            // If any of these four GetComponent calls returns null, the exception ends the method
            // here: later effects and cameras stay as they were, while "aIMEF" already holds 1.
            EffectCamera1.GetComponent<Bloom>().enabled = true;
            EffectCamera1.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera1.GetComponent<Vignetting>().enabled = true;
            EffectCamera1.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        // Repeats the block for each remaining slot; empty slots are skipped.
        if (EffectCamera2 != null)
        {
            // Enabling a component that is already enabled changes nothing, so pressing the button
            // twice is harmless.
            EffectCamera2.GetComponent<Bloom>().enabled = true;
            EffectCamera2.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera2.GetComponent<Vignetting>().enabled = true;
            EffectCamera2.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera3 != null)
        {
            EffectCamera3.GetComponent<Bloom>().enabled = true;
            EffectCamera3.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera3.GetComponent<Vignetting>().enabled = true;
            EffectCamera3.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera4 != null)
        {
            EffectCamera4.GetComponent<Bloom>().enabled = true;
            EffectCamera4.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera4.GetComponent<Vignetting>().enabled = true;
            EffectCamera4.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera5 != null)
        {
            EffectCamera5.GetComponent<Bloom>().enabled = true;
            EffectCamera5.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera5.GetComponent<Vignetting>().enabled = true;
            EffectCamera5.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera6 != null)
        {
            EffectCamera6.GetComponent<Bloom>().enabled = true;
            EffectCamera6.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera6.GetComponent<Vignetting>().enabled = true;
            EffectCamera6.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera7 != null)
        {
            EffectCamera7.GetComponent<Bloom>().enabled = true;
            EffectCamera7.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera7.GetComponent<Vignetting>().enabled = true;
            EffectCamera7.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera8 != null)
        {
            EffectCamera8.GetComponent<Bloom>().enabled = true;
            EffectCamera8.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera8.GetComponent<Vignetting>().enabled = true;
            EffectCamera8.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera9 != null)
        {
            EffectCamera9.GetComponent<Bloom>().enabled = true;
            EffectCamera9.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera9.GetComponent<Vignetting>().enabled = true;
            EffectCamera9.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        // Slots are handled in numeric order, so a failure in one slot leaves every
        // higher-numbered slot untouched.
        if (EffectCamera10 != null)
        {
            EffectCamera10.GetComponent<Bloom>().enabled = true;
            EffectCamera10.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera10.GetComponent<Vignetting>().enabled = true;
            EffectCamera10.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera11 != null)
        {
            EffectCamera11.GetComponent<Bloom>().enabled = true;
            EffectCamera11.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera11.GetComponent<Vignetting>().enabled = true;
            EffectCamera11.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera12 != null)
        {
            EffectCamera12.GetComponent<Bloom>().enabled = true;
            EffectCamera12.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera12.GetComponent<Vignetting>().enabled = true;
            EffectCamera12.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera13 != null)
        {
            EffectCamera13.GetComponent<Bloom>().enabled = true;
            EffectCamera13.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera13.GetComponent<Vignetting>().enabled = true;
            EffectCamera13.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        if (EffectCamera14 != null)
        {
            EffectCamera14.GetComponent<Bloom>().enabled = true;
            EffectCamera14.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera14.GetComponent<Vignetting>().enabled = true;
            EffectCamera14.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
        // This is the last slot; supporting a sixteenth camera needs a new field and a block here
        // and in aImageEffectsOff.
        if (EffectCamera15 != null)
        {
            EffectCamera15.GetComponent<Bloom>().enabled = true;
            EffectCamera15.GetComponent<NoiseAndGrain>().enabled = true;
            EffectCamera15.GetComponent<Vignetting>().enabled = true;
            // Antialiasing is enabled last, so a camera missing only this component ends up with
            // the other three effects on before the exception.
            EffectCamera15.GetComponent<AntialiasingAsPostEffect>().enabled = true;
        }
        
    }
}
