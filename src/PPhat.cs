/*
 * Chooses at start which hat to show: the restaurant flag wins over casino, and if neither is 1
 * both hats keep their scene state.
 */
using System;
using UnityEngine;

[Serializable]
public class PPhat : MonoBehaviour
{
	public GameObject hat1;

	public GameObject hat2;

	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("aaChoiceResturaunt") == 1)
		{
			hat1.active = true;
			hat2.active = false;
		}
		else if (PlayerPrefs.GetInt("aaChoiceCasino") == 1)
		{
			hat1.active = false;
			hat2.active = true;
		}
	}
}
