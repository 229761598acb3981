/*
 * Hover-grayed menu text whose click quits when isQuitButton is set and otherwise loads level YAY.
 */
using UnityEngine;

public class TextControl : MonoBehaviour {

		void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
		}
	
		void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
		}
	
	public bool isQuitButton;
	
		void OnMouseDown() {
		
		if(isQuitButton) {
		Application.Quit();
		} else {
		Application.LoadLevel("YAY"); 
	}
}
}
