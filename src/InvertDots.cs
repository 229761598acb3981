/*
 * Each frame, polls the saved aInvertX and aInvertY settings and shows the matching dot of each
 * on/off pair, so clicks on the Invert buttons appear on the next frame.
 */
using UnityEngine;

[System.Serializable]
public class InvertDots : MonoBehaviour {
    public GameObject x_dot_On;
    public GameObject x_dot_Off;
    public GameObject y_dot_On;
    public GameObject y_dot_Off;

    void Update () {
        if (PlayerPrefs.GetInt("aInvertX") == 1) {
            x_dot_On.gameObject.SetActive(true);
            x_dot_Off.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aInvertX") == 0) {
            x_dot_On.gameObject.SetActive(false);
            x_dot_Off.gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("aInvertY") == 1) {
            y_dot_On.gameObject.SetActive(true);
            y_dot_Off.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aInvertY") == 0) {
            y_dot_On.gameObject.SetActive(false);
            y_dot_Off.gameObject.SetActive(true);
        }
    }
}
