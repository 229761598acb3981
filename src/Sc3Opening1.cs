/*
 * Runs a timed scene opening. After 4 seconds it shows ohshit. After 10 seconds it hands control
 * to the player: it enables the player, pause and inventory objects, hides the chapter text,
 * starts the camera audio and destroys the animation camera.
 */
using System;
using UnityEngine;
[Serializable]
public class Sc3Opening1 : MonoBehaviour
{
	public GameObject Player;

	public GameObject AnimationCamera;

	public GameObject PlayerPause;

	public GameObject invmenu;

	public GameObject ohshit;

	public GameObject chapterText;

	public GameObject playerCamera;

	public virtual void Start()
	{
		Invoke("IntroOn", 10f);
		Invoke("dayum", 4f);
	}

	public virtual void IntroOn()
	{
		Player.active = true;
		PlayerPause.active = true;
		invmenu.active = true;
		chapterText.gameObject.SetActive(false);
		playerCamera.GetComponent<AudioSource>().Play();
		UnityEngine.Object.Destroy(AnimationCamera);
	}

	public virtual void dayum()
	{
		ohshit.active = true;
	}
}
