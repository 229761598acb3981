using System;
using UnityEngine;

[Serializable]
public class IntroTextLate : MonoBehaviour
{
	public GameObject text2;

	public virtual void Update()
	{
		// IntroOn runs 13 seconds after an Update call schedules it.
		Invoke("IntroOn", 13f);
	}

	public virtual void IntroOn()
	{
		text2.active = true;
	}
}
