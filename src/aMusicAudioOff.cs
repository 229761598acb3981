/*
 * This hover-tinted button deactivates the eight music objects when pressed and saves 0 under
 * "aBackgroundAudio", so aMusicAudioMain keeps them off on the next start.
 */
using UnityEngine;

[System.Serializable]
public class aMusicAudioOff : MonoBehaviour
{
    public GameObject music1;
    public GameObject music2;
    public GameObject music3;
    public GameObject music4;
    public GameObject music5;
    public GameObject music6;
    public GameObject music7;
    public GameObject music8;
    new public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.gray;
    }
    
    new public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }
    
    new public virtual void OnMouseDown()
    {
        // Every field must be assigned, because a null one throws before the preference is saved,
        // which leaves the earlier objects off but the stored value unchanged.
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
}
