/*
 * While the Player-tagged collider is inside this object's trigger, shows ObjText; a fire press
 * destroys item1, activates item2 and plays Bar_Get_Drink on target's Animation.
 */
using UnityEngine;

public class BaleyBeerDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject item1;
public GameObject item2;
public GameObject target;
private bool enter = false;
public string ObjText = "Baley \nJust get me a beer";

public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter) {
					Destroy(item1);
					item2.active = true;
					target.GetComponent<Animation>().Play("Bar_Get_Drink");
					}
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false; // Prevents dialog from popping up in mid air
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter)
		if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),ObjText
        );
}

public void OnTriggerEnter (Collider other) {
	if (other.gameObject.tag == "Player") {
		enter = true;
	}

}

public void OnTriggerExit (Collider other) {
	if (other.gameObject.tag == "Player") {
		enter = false;
	}
}
}
