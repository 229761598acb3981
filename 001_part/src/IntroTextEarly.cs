using System;
using UnityEngine;

[Serializable]
public class IntroTextEarly : MonoBehaviour
{
	public GameObject text2;

	public virtual void Update()
	{
		// IntroOn runs 4 seconds after an Update call schedules it.
		Invoke("IntroOn", 4f);
	}

	public virtual void IntroOn()
	{
		text2.active = true;
	}
}
