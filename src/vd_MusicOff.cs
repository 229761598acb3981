/*
 * Deactivates eight assigned music objects when clicked and stores 0 under aBackgroundAudio. The
 * button is white while hovered and red otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_MusicOff : MonoBehaviour
{
	public GameObject music1;

	public GameObject music2;

	public GameObject music3;

	public GameObject music4;

	public GameObject music5;

	public GameObject music6;

	public GameObject music7;

	public GameObject music8;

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
        // Every slot must be assigned because no call is null-checked. music1.gameObject is the
        // object itself, so SetActive(false) hides it and stops any audio playing on it.
        music1.gameObject.SetActive(false);
        music2.gameObject.SetActive(false);
        music3.gameObject.SetActive(false);
        music4.gameObject.SetActive(false);
        music5.gameObject.SetActive(false);
        music6.gameObject.SetActive(false);
        music7.gameObject.SetActive(false);
        music8.gameObject.SetActive(false);
        PlayerPrefs.SetInt("aBackgroundAudio", 0);
    }

    public virtual void Main()
    {
    }
}
