/*
 * At start, shows object1 only when saved preference ExG equals 1.
 */
using UnityEngine;

[System.Serializable]
public class ExtrasGameOn : MonoBehaviour {
	public GameObject object1;
	void Start () {
if (PlayerPrefs.GetInt ("ExG") == 1)
object1.active=true;
	}

}
