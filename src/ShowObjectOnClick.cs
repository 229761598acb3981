/*
 * Grays this object's material under the mouse, restores white on exit, and activates test when
 * clicked.
 */
using UnityEngine;

public class ShowObjectOnClick : MonoBehaviour {
	
	void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}
	
	void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}
	
	public GameObject test;
	
	void OnMouseDown() {
		test.active = true;
	}
}
