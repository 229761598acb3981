/*
 * Each frame shows exactly one of four indicator objects for the "aLightLev" preference, where the
 * value picks the matching suffix: 0 shows dots0, and so on up to 3 showing dots3. Because 0 is
 * one of the levels, a key never written, which GetInt returns as 0, also shows dots0. Values
 * outside 0 to 3 leave all four unchanged.
 */
using UnityEngine;

[System.Serializable]
public class zLightDots : MonoBehaviour {
	public GameObject dots0;
	public GameObject dots1;
	public GameObject dots2;
	public GameObject dots3;

	public virtual void Update() {
		if (PlayerPrefs.GetInt("aLightLev") == 0) {
			dots0.gameObject.SetActive(true);
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aLightLev") == 1) {
			dots0.gameObject.SetActive(false);
			dots1.gameObject.SetActive(true);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aLightLev") == 2) {
			dots0.gameObject.SetActive(false);
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(true);
			dots3.gameObject.SetActive(false);
		} else if (PlayerPrefs.GetInt("aLightLev") == 3) {
			dots0.gameObject.SetActive(false);
			dots1.gameObject.SetActive(false);
			dots2.gameObject.SetActive(false);
			dots3.gameObject.SetActive(true);
		}
	}
}
