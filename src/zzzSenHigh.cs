/*
 * Sensitivity button. Hovering tints its renderer gray and leaving restores white. A click stores
 * mouseSenSet under "aMouseSen" and at once sets the sensitivity on the SimpleSmoothMouseLook
 * component of each assigned cam. The stored level and the applied sensitivity come from separate
 * fields, so they can differ; at Start, zzzSenCheck reapplies the stored level with the same value
 * on both axes.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class zzzSenHigh : MonoBehaviour
{
    public GameObject cam1;
    public GameObject cam2;
    public GameObject cam3;
    public GameObject cam4;
    public GameObject cam5;
    public GameObject cam6;
    public GameObject cam7;
    /// <summary>
    /// Integer level written to PlayerPrefs; zzzSenCheck and zzzSenDots only react to 2 through 6.
    /// </summary>
    public int mouseSenSet = 5;
    public int mouseSenYaxis = 5;
    public int mouseSenXasix = 5;

    private void OnMouseEnter()
    {
        base.GetComponent<Renderer>().material.color = Color.gray;
    }

    private void OnMouseExit()
    {
        base.GetComponent<Renderer>().material.color = Color.white;
    }

    private void OnMouseDown()
    {
        PlayerPrefs.SetInt("aMouseSen", this.mouseSenSet);
        if (this.cam1 != null)
        {
            // Vector2 takes x first, so mouseSenXasix fills x and mouseSenYaxis fills y.
            // Unassigned cams are skipped, so one button can serve fewer than seven cameras.
            RuntimeServices.SetProperty(this.cam1.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(this.mouseSenXasix, this.mouseSenYaxis));
        }
        if (this.cam2 != null)
        {
            RuntimeServices.SetProperty(this.cam2.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(this.mouseSenXasix, this.mouseSenYaxis));
        }
        if (this.cam3 != null)
        {
            RuntimeServices.SetProperty(this.cam3.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(this.mouseSenXasix, this.mouseSenYaxis));
        }
        if (this.cam4 != null)
        {
            RuntimeServices.SetProperty(this.cam4.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(this.mouseSenXasix, this.mouseSenYaxis));
        }
        if (this.cam5 != null)
        {
            RuntimeServices.SetProperty(this.cam5.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(this.mouseSenXasix, this.mouseSenYaxis));
        }
        if (this.cam6 != null)
        {
            RuntimeServices.SetProperty(this.cam6.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(this.mouseSenXasix, this.mouseSenYaxis));
        }
        if (this.cam7 != null)
        {
            RuntimeServices.SetProperty(this.cam7.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(this.mouseSenXasix, this.mouseSenYaxis));
        }
    }
}
