/*
 * Clicking this object plays "BirdFlyAway" on target and turns off target's collider; 18 seconds
 * later waitupamin plays "BirdPerched" and turns the collider back on.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BirdsOfPreyYo : MonoBehaviour
{
	public GameObject target;

	public virtual void OnMouseDown()
	{
		target.GetComponent<Animation>().Play("BirdFlyAway");
		target.gameObject.GetComponent<Collider>().enabled = false;
		Invoke("waitupamin", 18f);
	}

	public virtual void waitupamin()
	{
		target.GetComponent<Animation>().Play("BirdPerched");
		target.gameObject.GetComponent<Collider>().enabled = true;
	}

	public virtual void Main()
	{
	}
}
