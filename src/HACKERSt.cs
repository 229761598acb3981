/*
 * At start, shows cheater if UnlockAllEndings has ever been saved, otherwise saves it as 0.
 */
using UnityEngine;

[System.Serializable]
public class HACKERSt : MonoBehaviour {
 public GameObject cheater;
 void Start () {
 if(PlayerPrefs.HasKey("UnlockAllEndings"))
 	cheater.active = true;
else
 PlayerPrefs.SetInt("UnlockAllEndings",0);
 }
}
