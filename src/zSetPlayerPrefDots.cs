/*
 * At Start, overwrites fifteen PlayerPrefs keys with fixed values, such as 3 for "aRainNew" and 4
 * for "aMouseSen". The last key, "zPrefsOff", is set to 1, which zSetrefsOff checks in Awake to
 * hide its object.
 */
using UnityEngine;

[System.Serializable]
public class zSetPlayerPrefDots : MonoBehaviour {
	public virtual void Start() {
		PlayerPrefs.SetInt("aaHungerMode", 0);
		PlayerPrefs.SetInt("TutIconOff", 0);
		PlayerPrefs.SetInt("aVsync", 1);
		PlayerPrefs.SetInt("aAudioMain", 1);
		PlayerPrefs.SetInt("aBackgroundAudio", 1);
		PlayerPrefs.SetInt("FramesPerSecond", 3);
		PlayerPrefs.SetInt("aFogSet", 2);
		PlayerPrefs.SetInt("aLightLev", 2);
		PlayerPrefs.SetInt("aWL", 1);
		PlayerPrefs.SetInt("aRainNew", 3);
		PlayerPrefs.SetInt("aIMEF", 1);
		PlayerPrefs.SetInt("aMouseSen", 4);
		PlayerPrefs.SetInt("aInvertY", 0);
		PlayerPrefs.SetInt("aInvertX", 0);
		PlayerPrefs.SetInt("zPrefsOff", 1);

	}
}
