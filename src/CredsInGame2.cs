/*
 * At the end of the credits, when a pause button is pressed or FIN fires at 72 seconds, the code
 * checks ten saved flags: No1On to No8On, NoXOn and NoOOn. If every flag equals 1, it shows
 * post_scene and hides credits and both rain objects; otherwise it loads "Main menu". fade shows
 * misc at 68 seconds, and ValentineOn is saved as 1.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CredsInGame2 : MonoBehaviour
{
	public GameObject misc;

	public GameObject credits;

	public GameObject post_scene;

	public GameObject rain1;

	public GameObject rain2;

	public virtual void Update()
	{
		// Without braces this if covers only the if/else below; the Invoke calls and the save
		// after it run every frame.
		if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Pausing Gamepad"))
			if (PlayerPrefs.GetInt("No1On") == 1 && PlayerPrefs.GetInt("No2On") == 1 && PlayerPrefs.GetInt("No3On") == 1 && PlayerPrefs.GetInt("No4On") == 1 && PlayerPrefs.GetInt("No5On") == 1 &&
			    PlayerPrefs.GetInt("No6On") == 1 && PlayerPrefs.GetInt("No7On") == 1 && PlayerPrefs.GetInt("No8On") == 1 && PlayerPrefs.GetInt("NoXOn") == 1 && PlayerPrefs.GetInt("NoOOn") == 1)
			{
				post_scene.active = true;
				credits.active = false;
				rain1.active = false;
				rain2.active = false;
			}
			else
			{
				Application.LoadLevel("Main menu");
			}

		Invoke("fade", 68f);
		Invoke("FIN", 72f);
		PlayerPrefs.SetInt("ValentineOn", 1);
	}

	public virtual void FIN()
	{
		// Same ten-flag test as in Update; GetInt reads a missing key as 0, so any unset flag
		// sends the player to "Main menu".
		if (PlayerPrefs.GetInt("No1On") == 1 && PlayerPrefs.GetInt("No2On") == 1 && PlayerPrefs.GetInt("No3On") == 1 && PlayerPrefs.GetInt("No4On") == 1 && PlayerPrefs.GetInt("No5On") == 1 &&
		    PlayerPrefs.GetInt("No6On") == 1 && PlayerPrefs.GetInt("No7On") == 1 && PlayerPrefs.GetInt("No8On") == 1 && PlayerPrefs.GetInt("NoXOn") == 1 && PlayerPrefs.GetInt("NoOOn") == 1)
		{
			post_scene.active = true;
			credits.active = false;
			rain1.active = false;
			rain2.active = false;
		}
		else
		{
			Application.LoadLevel("Main menu");
		}
	}

	public virtual void fade()
	{
		misc.active = true;
	}

	public virtual void Main()
	{
	}
}
