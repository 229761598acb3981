/*
 * Each frame shows one of five indicator objects for Unity's current quality level. The level is
 * read from QualitySettings.currentLevel rather than PlayerPrefs, so the display follows a quality
 * change made by any script. The QualityLevel names from Fastest to Beautiful map in order onto
 * dots1 to dots5; Fantastic matches no branch and leaves the indicators as they were.
 */
using UnityEngine;

[System.Serializable]
public class zQualityDots : MonoBehaviour {
	public GameObject dots1;
	public GameObject dots2;
	public GameObject dots3;
	public GameObject dots4;
	public GameObject dots5;

	public virtual void Update() {
		// Each branch turns its own dot on and the other four off, so after a matching frame only
		// one dot is lit.
		if (QualitySettings.currentLevel == QualityLevel.Fastest) {
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(false);
			dots4.gameObject.SetActive(false);
			dots5.gameObject.SetActive(false);
		} else if (QualitySettings.currentLevel == QualityLevel.Fast) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
			dots3.gameObject.SetActive(false);
			dots4.gameObject.SetActive(false);
			dots5.gameObject.SetActive(false);
		} else if (QualitySettings.currentLevel == QualityLevel.Simple) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(true);
			dots4.gameObject.SetActive(false);
			dots5.gameObject.SetActive(false);
		} else if (QualitySettings.currentLevel == QualityLevel.Good) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(false);
			dots4.gameObject.SetActive(true);
			dots5.gameObject.SetActive(false);
		} else if (QualitySettings.currentLevel == QualityLevel.Beautiful) {
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(false);
			dots4.gameObject.SetActive(false);
			dots5.gameObject.SetActive(true);
		}

	}
}
