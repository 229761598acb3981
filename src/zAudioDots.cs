/*
 * Each frame, dots1 is shown when "aAudioMain" is 1 and dots2 when it is 0; any other value leaves
 * both as they were.
 */
using UnityEngine;

[System.Serializable]
public class zAudioDots : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("aAudioMain") == 1) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aAudioMain") == 0) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
		}
	}
}
