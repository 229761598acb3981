using System;
using UnityEngine;

[Serializable]
public class IntroTextLate : MonoBehaviour
{
	public GameObject text2;

	public virtual void Start()
	{
		// IntroOn runs 13 seconds after the script starts.
		Invoke("IntroOn", 13f);
	}

	public virtual void IntroOn()
	{
		text2.active = true;
	}
}
