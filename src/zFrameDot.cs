/*
 * Each frame shows one of three indicator objects for the "FramesPerSecond" preference: 1 shows
 * dots1, 2 shows dots2 and 3 shows dots3. Other values, including 0 when the key is absent, leave
 * all three untouched.
 */
using UnityEngine;

[System.Serializable]
public class zFrameDot : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;
	public GameObject dots3;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("FramesPerSecond") == 1) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("FramesPerSecond") == 2) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
			dots3.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("FramesPerSecond") == 3) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(true);
		}
	}
}
