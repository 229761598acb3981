/*
 * Draws a LOADING label while Unity reports that a level load is in progress, using mySkinPost
 * instead of mySkin once ValentineOn is 1; loadingobject survives scene changes, so the label can
 * show across loads.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingScreen2 : MonoBehaviour
{
    public GameObject loadingobject;
    public GUISkin mySkin;
    public GUISkin mySkinPost;
    public bool loading;
    public LoadingScreen2()
    {
        loading = true;
    }
    public virtual void Awake()
    {
        DontDestroyOnLoad(loadingobject);
    }
    public virtual void Update()
    {
        if (Application.isLoadingLevel)
        {
            loading = true;
        }
        else
        {
            loading = false;
        }
    }
    public virtual void OnGUI()
    {
        // Turning off GUILayout skips the layout pass, which is not needed because only a
        // fixed-rect GUI.Label is drawn.
        useGUILayout = false;
        if (PlayerPrefs.GetInt("ValentineOn") == 1)
        {
            GUI.skin = mySkinPost;
        }
        else
        {
            GUI.skin = mySkin;
        }
        if (loading)
        {
            GUI.Label(new Rect(4, 0, 500, 500), "LOADING");
        }
    }
    public virtual void Main()
    {
    }
}
