/*
 * Each frame shows one of three indicators for the "aRainNew" value written by the rain buttons: 1
 * (both rain objects off) shows dots1, 2 (low) shows dots2 and 3 shows dots3. Other values change
 * nothing.
 */
using UnityEngine;

[System.Serializable]
public class zRainDots : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;
	public GameObject dots3;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("aRainNew") == 1) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aRainNew") == 2) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
			dots3.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aRainNew") == 3) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(true);
		}
	}
}
