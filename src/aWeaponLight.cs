/*
 * Buttons for one object named test. aWLoff hides it and stores 1 under "aWL", and aWLon shows it
 * and stores 2; each tints gray on hover. WlPrefsApplier replays the stored choice at Start, so
 * the state carries into a newly loaded scene.
 */
using UnityEngine;

[System.Serializable]
public class aWLoff : MonoBehaviour {
	public GameObject test;

	public virtual void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseDown() {
		test.active = false;
		PlayerPrefs.SetInt("aWL", 1);
	}
}

[System.Serializable]
public class aWLon : MonoBehaviour {
	public GameObject test;

	public virtual void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}

	public virtual void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnMouseDown() {
		test.active = true;
		PlayerPrefs.SetInt("aWL", 2);
	}
}

[System.Serializable]
public class WlPrefsApplier : MonoBehaviour {
	public GameObject test;

	public virtual void Start() {
		// Values other than 1 or 2 leave test unchanged.
		if (PlayerPrefs.GetInt("aWL") == 1) test.active = false;
		else if (PlayerPrefs.GetInt("aWL") == 2) test.active = true;
	}
}
