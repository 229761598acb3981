/*
 * Each GUI pass draws ObjText at top-left using mySkin, only while saved UnlockAllEndings equals
 * 1.
 */
using UnityEngine;

[System.Serializable]
public class HACKER : MonoBehaviour {
 public string ObjText = "Find a Drink";
 public GUISkin mySkin;
 void OnGUI () {
 useGUILayout = false;
 GUI.skin = mySkin;
 if(PlayerPrefs.GetInt("UnlockAllEndings") == 1)
 GUI.Label (new Rect (0, 0, 500, 500), ObjText );
 }

}
