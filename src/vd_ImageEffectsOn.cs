/*
 * Turns on bloom, noise and grain, vignetting and antialiasing on up to fifteen camera objects
 * when clicked. It also records the choice as 1 under the aIMEF preference.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class vd_ImageEffectsOn : MonoBehaviour
{
	public GameObject cam1;

	public GameObject cam2;

	public GameObject cam3;

	public GameObject cam4;

	public GameObject cam5;

	public GameObject cam6;

	public GameObject cam7;

	public GameObject cam8;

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
        PlayerPrefs.SetInt("aIMEF", 1);
        // Gathers all fifteen inspector slots, including cam9 to cam15 declared further down, so
        // unused slots can be left empty.
        GameObject[] cams =
        {
            cam1, cam2, cam3, cam4, cam5, cam6, cam7, cam8,
            cam9, cam10, cam11, cam12, cam13, cam14, cam15
        };
        foreach (GameObject cam in cams)
        {
            // Empty slots are skipped, so fewer than fifteen cameras can be wired up.
            if (cam != null)
            {
                EnableEffects(cam);
            }
        }
    }

    /// <summary>
    /// Each camera object must already carry all four effect components; this only enables them and
    /// adds nothing.
    /// </summary>
    private static void EnableEffects(GameObject cam)
    {
        cam.GetComponent<Bloom>().enabled = true;
        cam.GetComponent<NoiseAndGrain>().enabled = true;
        cam.GetComponent<Vignetting>().enabled = true;
        cam.GetComponent<AntialiasingAsPostEffect>().enabled = true;
    }

	public virtual void Main()
    {
    }

	public GameObject cam9;

	public GameObject cam10;

	public GameObject cam11;

	public GameObject cam12;

	public GameObject cam13;

	public GameObject cam14;

	public GameObject cam15;
}
