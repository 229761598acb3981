/*
 * Rain menu buttons. Clicking one sets whether the two rain objects are active and stores the
 * choice under the PlayerPrefs key "aRainNew": 2 for low and 1 for off. Hovering tints the button
 * gray, and leaving restores white. aRainNewPP reads that key at Start and restores the matching
 * state, including 3, which zSetPlayerPrefDots writes as its default.
 */
using UnityEngine;

[System.Serializable]
public class aRainNewLow : MonoBehaviour {
	public GameObject RainLow;
	public GameObject RainHigh;

	public virtual void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseDown() {
		RainLow.active = true;
		RainHigh.active = false;
		PlayerPrefs.SetInt("aRainNew", 2);
	}
}

[System.Serializable]
public class aRainNewOff : MonoBehaviour {
	public GameObject RainLow;
	public GameObject RainHigh;

	public virtual void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseDown() {
		RainLow.active = false;
		RainHigh.active = false;
		PlayerPrefs.SetInt("aRainNew", 1);
	}
}

[System.Serializable]
public class aRainNewPP : MonoBehaviour {
	public GameObject RainLow;
	public GameObject RainHigh;

	/// <summary>
	/// Any other stored value, including the 0 that GetInt returns for a key never written, leaves
	/// both objects as the scene placed them.
	/// </summary>
	public virtual void Start() {
		if (PlayerPrefs.GetInt("aRainNew") == 1) {
			RainLow.active = false;
			RainHigh.active = false;
		} else if (PlayerPrefs.GetInt("aRainNew") == 2) {
			RainLow.active = true;
			RainHigh.active = false;
		} else if (PlayerPrefs.GetInt("aRainNew") == 3) {
			RainLow.active = false;
			RainHigh.active = true;
		}
	}
}
