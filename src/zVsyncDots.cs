/*
 * Each frame mirrors "aVsync": 1 shows dots1 and 0 shows dots2. It only displays the value and
 * does not change any vsync setting.
 */
using UnityEngine;

[System.Serializable]
public class zVsyncDots : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("aVsync") == 1) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aVsync") == 0) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
		}
	}
}
