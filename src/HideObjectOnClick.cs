/*
 * Grays this object's material under the mouse and deactivates test when clicked.
 */
using UnityEngine;

public class HideObjectOnClick : MonoBehaviour {
	
	void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}
	
	void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}
	
	public GameObject test;
	
	void OnMouseDown() {
		test.active = false;
	}
}
