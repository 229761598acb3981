/*
 * Each frame mirrors "aWL" as written by aWLon and aWLoff: 2 shows dots1, 1 shows dots2, and
 * anything else changes nothing.
 */
using UnityEngine;

[System.Serializable]
public class zWLDots : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("aWL") == 2) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aWL") == 1) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
		}
	}
}
