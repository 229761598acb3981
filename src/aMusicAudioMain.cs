/*
 * When the scene starts, this reads "aBackgroundAudio", which the music on and off buttons write,
 * and activates all eight music objects for 1 or deactivates them for 0.
 */
using UnityEngine;

[System.Serializable]
public class aMusicAudioMain : MonoBehaviour
{
    public GameObject music1;
    public GameObject music2;
    public GameObject music3;
    public GameObject music4;
    public GameObject music5;
    public GameObject music6;
    public GameObject music7;
    public GameObject music8;
    new public virtual void Start()
    {
        // A missing key reads as 0, so music starts off until the on button has been pressed once,
        // and any other stored value leaves the objects as the scene set them.
        if (PlayerPrefs.GetInt("aBackgroundAudio") == 1)
        {
            // All eight fields must be assigned, because each one is dereferenced without a null
            // check.
            music1.gameObject.SetActive(true);
            music2.gameObject.SetActive(true);
            music3.gameObject.SetActive(true);
            music4.gameObject.SetActive(true);
            music5.gameObject.SetActive(true);
            music6.gameObject.SetActive(true);
            music7.gameObject.SetActive(true);
            music8.gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("aBackgroundAudio") == 0)
        {
            music1.gameObject.SetActive(false);
            music2.gameObject.SetActive(false);
            music3.gameObject.SetActive(false);
            music4.gameObject.SetActive(false);
            music5.gameObject.SetActive(false);
            music6.gameObject.SetActive(false);
            music7.gameObject.SetActive(false);
            music8.gameObject.SetActive(false);
        }
    }
}
