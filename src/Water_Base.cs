/*
 * Varies a mesh's material normal-map strength over time. A coroutine picks a random target every
 * Speed/10 seconds, and Update eases _Power_NormalMap toward it at a rate scaled by Speed2.
 */
using UnityEngine;
using System.Collections;

public class Water_Base : MonoBehaviour{
	
private Material Water;
	public float Speed;
	public float Speed2;
	float targetNormalPower;
	float secondaryValue;
	float tertiaryValue;
	
	
	
	void Start () {
		StartCoroutine(PickTargets());
		Water=transform.GetComponent<MeshRenderer>().material;
		
	}
	
	// Update is called once per frame
	void Update () {
		Water.SetFloat("_Power_NormalMap",Mathf.Lerp(Water.GetFloat("_Power_NormalMap"),targetNormalPower,Time.deltaTime*Speed2));
	}
	IEnumerator PickTargets(){
		yield return new WaitForSeconds(Speed/10);
		{
			targetNormalPower=Random.Range(0f,1f);
			secondaryValue=Random.Range(0f,1f);
			tertiaryValue=Random.Range(0f,1f);
			
		}
		// Repeats by starting a new coroutine after each wait instead of looping.
		StartCoroutine(PickTargets());
	}
	
}
