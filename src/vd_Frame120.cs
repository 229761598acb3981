/*
 * Menu button for the 120 option of a three-way frame setting. It tints white on hover and red on
 * exit. When pressed, it leaves only frame120 active of the three assigned objects and saves 3
 * under "FramesPerSecond".
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class vd_Frame120 : MonoBehaviour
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
        frame30.active = false;
        frame60.active = false;
        frame120.active = true;
        // Across the three frame buttons the stored codes are 1, 2 and 3 for frame30, frame60 and
        // frame120.
        PlayerPrefs.SetInt("FramesPerSecond", 3);
    }

    public virtual void Main()
    {
    }

    public GameObject frame30;

    public GameObject frame60;

    public GameObject frame120;
}
