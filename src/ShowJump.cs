using System;
using UnityEngine;
[Serializable]
public class ShowJump : MonoBehaviour
{
	public GameObject jumpingThing;

	public GameObject self;

	public virtual void Start()
	{
		// Seven seconds after the script starts, the call shows jumpingThing and self.
		Invoke("nextScene", 7f);
	}

	public virtual void nextScene()
	{
		jumpingThing.active = true;
		self.active = true;
	}
}
