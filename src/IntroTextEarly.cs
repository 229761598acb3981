using System;
using UnityEngine;

[Serializable]
public class IntroTextEarly : MonoBehaviour
{
	public GameObject text2;

	public virtual void Start()
	{
		// IntroOn runs 4 seconds after the script starts.
		Invoke("IntroOn", 4f);
	}

	public virtual void IntroOn()
	{
		text2.active = true;
	}
}
