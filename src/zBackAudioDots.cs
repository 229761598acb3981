/*
 * Each frame mirrors the "aBackgroundAudio" preference: 1 shows dots1, 0 shows dots2, and other
 * values leave both unchanged.
 */
using UnityEngine;

[System.Serializable]
public class zBackAudioDots : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("aBackgroundAudio") == 1) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aBackgroundAudio") == 0) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
		}
	}
}
