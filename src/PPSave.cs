/*
 * Writes 0 to a fixed list of story flags in PlayerPrefs when this object starts. The list covers
 * chapter kills, location and item choices, and other progress switches, so a run begins with none
 * of them set.
 */
using System;
using UnityEngine;

[Serializable]
public class PPSave : MonoBehaviour
{
	public virtual void Start()
	{
		// Readers such as PPhat act only on the value 1, so 0 means not chosen; a key that was
		// never written also reads as 0.
		PlayerPrefs.SetInt("aaKillChapter1", 0);
		PlayerPrefs.SetInt("aaKillChapter2", 0);
		PlayerPrefs.SetInt("aaKillChapter3", 0);
		PlayerPrefs.SetInt("aaKillChapter3Flash", 0);
		PlayerPrefs.SetInt("aaKillChapter4", 0);
		PlayerPrefs.SetInt("aaChoiceCasino", 0);
		PlayerPrefs.SetInt("aaChoiceResturaunt", 0);
		PlayerPrefs.SetInt("aaChoiceHotel", 0);
		PlayerPrefs.SetInt("aaChoiceMusic", 0);
		PlayerPrefs.SetInt("aaChoiceKnifeMain", 0);
		PlayerPrefs.SetInt("aaChoiceKnife", 0);
		PlayerPrefs.SetInt("aaChoiceKnife2", 0);
		PlayerPrefs.SetInt("aaChoicePills", 0);
		PlayerPrefs.SetInt("aaChoicePyscho", 0);
		PlayerPrefs.SetInt("aaChoicePyscho2", 0);
		PlayerPrefs.SetInt("aaChoiceRevolver", 0);
		PlayerPrefs.SetInt("aaTurntKeyOn1", 0);
		PlayerPrefs.SetInt("aaTurntKeyOn2", 0);
		PlayerPrefs.SetInt("aaBoozeOn", 0);
		PlayerPrefs.SetInt("aaFollowerMan", 0);
		PlayerPrefs.SetInt("aaTalk1On", 0);
		PlayerPrefs.SetInt("aaTalk2On", 0);
		PlayerPrefs.SetInt("aaDeadKid", 0);
		PlayerPrefs.SetInt("aaBankerMan", 0);
		PlayerPrefs.SetInt("aaMapTurnOn", 0);
		PlayerPrefs.SetInt("aaPSMAN", 0);
		PlayerPrefs.SetInt("aaHungerMode", 0);
	}
}
