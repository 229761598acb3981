/*
 * Applies the saved mouse sensitivity once when the scene starts. It reads the "aMouseSen"
 * preference and, for a value from 2 to 6, gives the SimpleSmoothMouseLook component on each of
 * the seven cam objects that value on both axes. The component is found by its type name as a
 * string, and its property is set through Boo's RuntimeServices.SetProperty, so this script
 * compiles without a direct reference to that look script. zzzSenHigh writes the same key and
 * property when the player picks a new value, and zzzSenDots displays it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class zzzSenCheck : MonoBehaviour
{
    public GameObject cam1;
    public GameObject cam2;
    public GameObject cam3;
    public GameObject cam4;
    public GameObject cam5;
    public GameObject cam6;
    public GameObject cam7;

    private void Start()
    {
        // The key is read again for each branch and the first match wins. A stored 0 (never
        // written), a 1, or anything above 6 matches nothing, so each camera keeps the sensitivity
        // it was given in the scene.
        if (PlayerPrefs.GetInt("aMouseSen") == 6)
        {
            // Both axes get the same number, so a stored 6 becomes Vector2(6, 6); the seven calls
            // differ only in the target camera. Unlike zzzSenHigh, there is no null check here, so
            // every cam field has to be assigned.
            RuntimeServices.SetProperty(cam1.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6f, 6f));
            RuntimeServices.SetProperty(cam2.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6f, 6f));
            RuntimeServices.SetProperty(cam3.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6f, 6f));
            RuntimeServices.SetProperty(cam4.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6f, 6f));
            RuntimeServices.SetProperty(cam5.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6f, 6f));
            RuntimeServices.SetProperty(cam6.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6f, 6f));
            RuntimeServices.SetProperty(cam7.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(6f, 6f));
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 5)
        {
            // A stored 5 equals the default mouseSenSet, mouseSenXasix and mouseSenYaxis of 5 in
            // zzzSenHigh.
            RuntimeServices.SetProperty(cam1.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
            RuntimeServices.SetProperty(cam2.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
            RuntimeServices.SetProperty(cam3.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
            RuntimeServices.SetProperty(cam4.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
            RuntimeServices.SetProperty(cam5.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
            RuntimeServices.SetProperty(cam6.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
            RuntimeServices.SetProperty(cam7.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(5f, 5f));
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 4)
        {
            // 4 is the value zSetPlayerPrefDots writes as its default, so after that script runs
            // this branch gives each camera Vector2(4, 4).
            RuntimeServices.SetProperty(cam1.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(4f, 4f));
            RuntimeServices.SetProperty(cam2.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(4f, 4f));
            RuntimeServices.SetProperty(cam3.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(4f, 4f));
            RuntimeServices.SetProperty(cam4.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(4f, 4f));
            RuntimeServices.SetProperty(cam5.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(4f, 4f));
            RuntimeServices.SetProperty(cam6.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(4f, 4f));
            RuntimeServices.SetProperty(cam7.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(4f, 4f));
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 3)
        {
            RuntimeServices.SetProperty(cam1.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(3f, 3f));
            RuntimeServices.SetProperty(cam2.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(3f, 3f));
            RuntimeServices.SetProperty(cam3.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(3f, 3f));
            RuntimeServices.SetProperty(cam4.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(3f, 3f));
            RuntimeServices.SetProperty(cam5.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(3f, 3f));
            RuntimeServices.SetProperty(cam6.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(3f, 3f));
            RuntimeServices.SetProperty(cam7.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(3f, 3f));
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 2)
        {
            // 2 is the lowest level handled here, which matches the lowest indicator in
            // zzzSenDots; neither has a case for 1.
            RuntimeServices.SetProperty(cam1.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(2f, 2f));
            RuntimeServices.SetProperty(cam2.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(2f, 2f));
            RuntimeServices.SetProperty(cam3.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(2f, 2f));
            RuntimeServices.SetProperty(cam4.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(2f, 2f));
            RuntimeServices.SetProperty(cam5.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(2f, 2f));
            RuntimeServices.SetProperty(cam6.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(2f, 2f));
            RuntimeServices.SetProperty(cam7.GetComponent("SimpleSmoothMouseLook"), "sensitivity", new Vector2(2f, 2f));
        }
    }
}
