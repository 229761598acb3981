/*
 * Sixteen seconds after Start, destroys copObject and activates copReplacementObject in its place.
 */
using UnityEngine;

public class CopsScriptSwitch : MonoBehaviour
{
	public GameObject copObject;
	public GameObject copReplacementObject;
	

	void Start () 
	{
		Invoke ("Copswitch", 16);
	}
	

	
	void Copswitch()
	{
		Destroy(copObject);
		copReplacementObject.active = true;
	}
}
