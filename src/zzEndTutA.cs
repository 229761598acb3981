/*
 * When the object starts, it unlocks the Steam achievement named in ObjText and stores the stats.
 */
using UnityEngine;
using Steamworks;
public class zzEndTutA : MonoBehaviour {
	public string ObjText = "Baley";
	// Use this for initialization
	void Start () {
		SteamUserStats.SetAchievement(ObjText);    
		SteamUserStats.StoreStats();
	}
	}
