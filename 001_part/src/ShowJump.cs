using System;
using UnityEngine;
[Serializable]
public class ShowJump : MonoBehaviour
{
	public GameObject jumpingThing;

	public GameObject self;

	public virtual void Update()
	{
		// Seven seconds after updates begin, the first call shows jumpingThing and self.
		Invoke("nextScene", 7f);
	}

	public virtual void nextScene()
	{
		jumpingThing.active = true;
		self.active = true;
	}
}
