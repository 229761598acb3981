/*
 * Sets mouse look sensitivity to 5 on both axes for up to seven camera objects when clicked. It
 * also stores 5 under aMouseSen.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class vd_SenHigh : MonoBehaviour
{
	public GameObject cam1;

	public GameObject cam2;

	public GameObject cam3;

	public GameObject cam4;

	public GameObject cam5;

	public GameObject cam6;

	public GameObject cam7;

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
        PlayerPrefs.SetInt("aMouseSen", 5);
        GameObject[] cams = { cam1, cam2, cam3, cam4, cam5, cam6, cam7 };
        foreach (GameObject cam in cams)
        {
            // Empty slots are skipped.
            if (cam != null)
            {
                // Looks up the component by its type name and sets sensitivity through Boo's
                // runtime property setter, passing 5 for both x and y.
                RuntimeServices.SetProperty(cam.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
            }
        }
    }

    public virtual void Main()
    {
    }
}
