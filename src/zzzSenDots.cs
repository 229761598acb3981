/*
 * Each frame shows exactly one of five indicator objects for the "aMouseSen" sensitivity
 * preference, and each field name matches the level it stands for: 6 shows dots6, down to 2
 * showing dots2. Checks run from highest to lowest and stop at the first match. Values outside 2
 * to 6, including 0 for a missing key, leave all five as they were. Because it polls every frame,
 * the display follows a click on a zzzSenHigh button by the next frame without any direct link
 * between the two scripts.
 */
using System;
using UnityEngine;

[Serializable]
public class zzzSenDots : MonoBehaviour
{
    public GameObject dots6;
    public GameObject dots5;
    public GameObject dots4;
    public GameObject dots3;
    public GameObject dots2;

    private void Update()
    {
        if (PlayerPrefs.GetInt("aMouseSen") == 6)
        {
            this.dots6.gameObject.SetActive(true);
            this.dots5.gameObject.SetActive(false);
            this.dots4.gameObject.SetActive(false);
            this.dots3.gameObject.SetActive(false);
            this.dots2.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 5)
        {
            this.dots6.gameObject.SetActive(false);
            this.dots5.gameObject.SetActive(true);
            this.dots4.gameObject.SetActive(false);
            this.dots3.gameObject.SetActive(false);
            this.dots2.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 4)
        {
            this.dots6.gameObject.SetActive(false);
            this.dots5.gameObject.SetActive(false);
            this.dots4.gameObject.SetActive(true);
            this.dots3.gameObject.SetActive(false);
            this.dots2.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 3)
        {
            this.dots6.gameObject.SetActive(false);
            this.dots5.gameObject.SetActive(false);
            this.dots4.gameObject.SetActive(false);
            this.dots3.gameObject.SetActive(true);
            this.dots2.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aMouseSen") == 2)
        {
            this.dots6.gameObject.SetActive(false);
            this.dots5.gameObject.SetActive(false);
            this.dots4.gameObject.SetActive(false);
            this.dots3.gameObject.SetActive(false);
            this.dots2.gameObject.SetActive(true);
        }
    }
}
