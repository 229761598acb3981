/*
 * Grays on hover and, when clicked, requests full-screen mode at the fixed size passed to
 * Screen.SetResolution.
 */
using UnityEngine;

public class ResolutionOptionButton : MonoBehaviour {
	
	void OnMouseEnter() {
		GetComponent<Renderer>().material.color = Color.gray;
	}
	
	void OnMouseExit() {
		GetComponent<Renderer>().material.color = Color.white;
	}
	

	
	void OnMouseDown() 
		{
			
			Screen.SetResolution(9000, 9000, true);			
			
		}
}
