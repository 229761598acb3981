/*
 * Reactivates eight assigned music objects when clicked and stores 1 under aBackgroundAudio.
 * Hovering lights the button white and leaving turns it back to red.
 */
using System;
using UnityEngine;

[Serializable]
public class vd_MusicOn : MonoBehaviour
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
        // All eight slots need an object, since each call runs unguarded. Activating an object
        // lets any audio source on it that plays on enable start again.
        music1.gameObject.SetActive(true);
        music2.gameObject.SetActive(true);
        music3.gameObject.SetActive(true);
        music4.gameObject.SetActive(true);
        music5.gameObject.SetActive(true);
        music6.gameObject.SetActive(true);
        music7.gameObject.SetActive(true);
        music8.gameObject.SetActive(true);
        PlayerPrefs.SetInt("aBackgroundAudio", 1);
    }

    public virtual void Main()
    {
    }
}
