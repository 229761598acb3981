/*
 * Each frame mirrors "aIMEF": 1 shows dots1 and hides dots2, 0 does the reverse, and any other
 * value changes nothing.
 */
using UnityEngine;

[System.Serializable]
public class zIMEDots : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("aIMEF") == 1) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aIMEF") == 0) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
		}
	}
}
