/*
 * On Awake, finds the object named RainLow and deactivates it, so low rain starts off.
 */
using System;
using UnityEngine;

[Serializable]
public class RainNewStart : MonoBehaviour
{
	public GameObject RainLow;

	public virtual void Awake()
	{
		RainLow = GameObject.Find("RainLow");
		RainLow.active = false;
	}
}
