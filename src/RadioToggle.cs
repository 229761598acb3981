/*
 * Mutes or unmutes this object's AudioSource when the player clicks while the enter flag is set,
 * and shows a prompt under the same flag.
 */
using System;
using UnityEngine;

[Serializable]
public class RadioToggle : MonoBehaviour
{
	private bool enter = false;

	public AudioClip[] myAudioClip;

	public GUISkin mySkin;

	public virtual void Update()
	{
		if ((Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger")) && this.enter)
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hitInfo = default(RaycastHit);
			// Any collider within 1000 units under the cursor counts, since the hit object is not
			// compared with this one.
			if (Physics.Raycast(ray, out hitInfo, 1000f))
			{
				if (this.GetComponent<AudioSource>().mute)
				{
					this.GetComponent<AudioSource>().mute = false;
				}
				else
				{
					this.GetComponent<AudioSource>().mute = true;
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.mySkin;
		if (this.enter)
		{
			GUI.Label(new Rect(Screen.width / 2 - 75, Screen.height - 100, 200f, 200f), "Turn on/off Radio");
		}
	}
}
