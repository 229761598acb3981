using System;
using UnityEngine;

[Serializable]
public class ChapterOneIntro : MonoBehaviour
{
	public GameObject MainCamera;

	public GameObject AnimationCamera;

	public GameObject PlayerPause;

	public GameObject invmenu;

	public GameObject chapter1;

	public virtual void Start()
	{
		// The hand-off to the player runs 19 seconds after the script starts.
		Invoke("IntroOn", 19f);
	}

	public virtual void IntroOn()
	{
		MainCamera.active = true;
		PlayerPause.active = true;
		invmenu.active = true;
		// The animation camera and chapter object are destroyed once the main camera and player
		// are live.
		UnityEngine.Object.Destroy(AnimationCamera);
		UnityEngine.Object.Destroy(chapter1);
	}
}
