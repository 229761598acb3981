/*
 * In Awake, hides thingy once "zPrefsOff" has been stored as 1.
 */
using UnityEngine;

[System.Serializable]
public class zSetrefsOff : MonoBehaviour {
	public GameObject thingy;

	public virtual void Awake() {
		if (PlayerPrefs.GetInt("zPrefsOff") == 1)
		thingy.gameObject.SetActive(false);

	}
}
