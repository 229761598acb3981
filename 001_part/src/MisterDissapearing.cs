using System;
using UnityEngine;
[Serializable]
public class MisterDissapearing : MonoBehaviour
{
	public GameObject MISTER;

	public virtual void Update()
	{
		// Three seconds after this script starts updating, the first scheduled call destroys
		// MISTER.
		Invoke("nextScene", 3f);
	}

	public virtual void nextScene()
	{
		UnityEngine.Object.Destroy(MISTER);
	}
}
