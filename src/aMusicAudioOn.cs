/*
 * This hover-tinted button activates the eight music objects when pressed and saves 1 under
 * "aBackgroundAudio", so aMusicAudioMain turns them on again on the next start.
 */
using UnityEngine;

[System.Serializable]
public class aMusicAudioOn : MonoBehaviour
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
        // The preference is written last, so a null field stops the handler before 1 is stored,
        // and the saved value stays as it was.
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
}
