/*
 * At Start, shows the frame-rate marker matching the saved "FramesPerSecond" value written by
 * Frame30, Frame60 and Frame120 (1, 2 or 3), hiding the other two.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Frane30PP : MonoBehaviour
{
	public GameObject frame30;

	public GameObject frame60;

	public GameObject frame120;

	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("FramesPerSecond") == 1)
		{
			frame30.active = true;
			frame60.active = false;
			frame120.active = false;
		}
		else
		{
			if (PlayerPrefs.GetInt("FramesPerSecond") == 2)
			{
				frame30.active = false;
				frame60.active = true;
				frame120.active = false;
			}
			else
			{
				// Any other value, including 0 for a missing key, leaves all three markers as the
				// scene set them.
				if (PlayerPrefs.GetInt("FramesPerSecond") == 3)
				{
					frame30.active = false;
					frame60.active = false;
					frame120.active = true;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
