/*
 * Ends a timed chapter intro by handing control to the player: IntroOn enables the gameplay camera
 * and interface objects, disables the animation camera, starts audio and destroys the chapter
 * object.
 */
using System;
using UnityEngine;

[Serializable]
public class ChapterTwoIntro : MonoBehaviour
{
	public GameObject MainCamera;

	public GameObject AnimationCamera;

	public GameObject PlayerPause;

	public GameObject InvObj2;

	public GameObject chapter2;

	public GameObject playerCamera;

	public GameObject GUIstart;

	public virtual void Start()
	{
		// The hand-off to the player runs 18 seconds after the script starts.
		Invoke("IntroOn", 18f);
	}

	public virtual void IntroOn()
	{
		MainCamera.active = true;
		PlayerPause.active = true;
		AnimationCamera.active = false;
		InvObj2.active = true;
		GUIstart.active = true;
		// playerCamera must carry an AudioSource for this to play.
		playerCamera.GetComponent<AudioSource>().Play();
		UnityEngine.Object.Destroy(chapter2);
	}
}
