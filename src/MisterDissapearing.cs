using System;
using UnityEngine;
[Serializable]
public class MisterDissapearing : MonoBehaviour
{
	public GameObject MISTER;

	public virtual void Start()
	{
		// Three seconds after this script starts, the scheduled call destroys MISTER.
		Invoke("nextScene", 3f);
	}

	public virtual void nextScene()
	{
		UnityEngine.Object.Destroy(MISTER);
	}
}
