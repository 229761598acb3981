/*
 * Each frame shows exactly one of three indicator objects for the "aFogSet" preference, with
 * values mapped in reverse order: 3 shows dots1, 2 shows dots2 and 1 shows dots3. Any other value,
 * such as 0 for a key never written, changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class zFogDots : MonoBehaviour
{
    public GameObject dots1;
    public GameObject dots2;
    public GameObject dots3;

    private void Update()
    {
        if (PlayerPrefs.GetInt("aFogSet") == 3)
        {
            this.dots1.gameObject.SetActive(true);
            this.dots2.gameObject.SetActive(false);
            this.dots3.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aFogSet") == 2)
        {
            this.dots1.gameObject.SetActive(false);
            this.dots2.gameObject.SetActive(true);
            this.dots3.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("aFogSet") == 1)
        {
            this.dots1.gameObject.SetActive(false);
            this.dots2.gameObject.SetActive(false);
            this.dots3.gameObject.SetActive(true);
        }
    }
}
