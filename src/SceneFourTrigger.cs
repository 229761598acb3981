/*
 * Moves from scene three to scene four once the player enters the trigger. While enter is set,
 * Update starts the fade objects at once, disables the pause and inventory controls and swaps the
 * characters to their crazed versions. It also stops player movement and schedules nextScene six
 * seconds later. nextScene turns off the scene-three objects and the player, turns on the
 * scene-four objects and lighting, and swaps the door and radio pairs. The trigger callbacks set
 * and clear enter.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class SceneFourTrigger : MonoBehaviour
{
	private bool enter;

	public GameObject scene3;

	public GameObject scene3start;

	public GameObject scene4;

	public GameObject scene4start;

	public GameObject direclight3;

	public GameObject direclight4;

	public GameObject misc;

	public GameObject misc2;

	public GameObject playerpause;

	public GameObject invobject;

	public GameObject playerpause2;

	public GameObject invobject2;

	public GameObject contholder1;

	public GameObject contholder2;

	public GameObject libdoor1;

	public GameObject libdoor2;

	public GameObject radio1;

	public GameObject radio2;

	public GameObject pyscho1;

	public GameObject pyscho2;

	public GameObject charNorm1;

	public GameObject charNorm2;

	public GameObject charCraz1;

	public GameObject charCraz2;

	public GameObject charPlayer1;

	public GameObject charPlayer2;

	public GameObject baleySlider;

	public virtual void Update()
	{
		if (enter)
		{
			// This runs on every frame while enter stays true, so Invoke queues another call each
			// frame. Each queued nextScene and fadeout runs and sets the same active states again.
			Invoke("nextScene", 6f);
			Invoke("fadeout", 0f);
			playerpause.active = false;
			invobject.active = false;
			playerpause2.active = false;
			invobject2.active = false;
			contholder1.active = false;
			contholder2.active = true;
			charNorm1.active = false;
			charNorm2.active = false;
			charCraz1.active = true;
			charCraz2.active = true;
			charPlayer1.GetComponent<FPSInputController>().enabled = false;
			// RunAndCrouch is looked up by name and disabled through the Boo runtime's dynamic
			// property setter, not through a typed component reference.
			RuntimeServices.SetProperty(charPlayer1.GetComponent("RunAndCrouch"), "enabled", false);
			charPlayer2.GetComponent<FPSInputController>().enabled = false;
			RuntimeServices.SetProperty(charPlayer2.GetComponent("RunAndCrouch"), "enabled", false);
		}
	}

	public virtual void nextScene()
	{
		baleySlider.active = false;
		charPlayer1.active = false;
		charPlayer2.active = false;
		scene4.active = true;
		scene4start.active = true;
		scene3.active = false;
		scene3start.active = false;
		direclight3.active = false;
		direclight4.active = true;
		libdoor1.active = true;
		libdoor2.active = false;
		radio1.active = false;
		radio2.active = true;
		pyscho1.active = true;
		pyscho2.active = true;
	}

	public virtual void fadeout()
	{
		misc.active = true;
		misc2.active = true;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			enter = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			enter = false;
		}
	}
}
