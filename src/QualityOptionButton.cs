/*
 * Hover-highlighted button whose click selects the Beautiful quality level, turns on vsync at
 * every vertical blank and saves that choice in PlayerPrefs.
 */
using UnityEngine;

public class QualityOptionButton : MonoBehaviour {
	
	void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}
	
	void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}
	

	
		void OnMouseDown() {
		
        QualitySettings.currentLevel = QualityLevel.Beautiful;
        QualitySettings.vSyncCount = 1;
        PlayerPrefs.SetInt("aVsync",1);
	}
}
