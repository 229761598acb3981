/*
 * Offers a two-way choice while the Player-tagged collider is inside the trigger. A fire press
 * turns Mindy2 off and Mindy3 on. A second-button press turns Mindy2 off and turns Mindy4 and
 * NewDrinkInt on.
 */
using UnityEngine;

public class MindyCoffeeChoiceDialogue : MonoBehaviour
{
public GUISkin mySkin;
public GameObject Mindy2;
public GameObject Mindy3;
public GameObject Mindy4;
public GameObject NewDrinkInt;
private bool enter = false;
/// <summary>
/// Because ObjText is public, a value set in the Inspector replaces this default, and OnGUI draws
/// whatever it holds.
/// </summary>
public string ObjText = "Baley \nLMB \nYeah some coffee please \nRMB \nNo thanks";
public void Update () 
{
	if (Input.GetButtonDown ("Fire1") || Input.GetButtonDown ("LeftTrigger"))
		if (enter)
		{
						Mindy2.active = false;
						Mindy3.active = true;
		}
	// Neither branch clears enter, so the prompt stays visible after a choice until the player
	// leaves the trigger or presses a menu button.
	if (Input.GetButtonDown ("Fire2") || Input.GetButtonDown ("RightTrigger"))
		if (enter)
		{
						Mindy2.active = false;
						Mindy4.active = true;
						NewDrinkInt.active = true;
						
		}
		
	if (Input.GetButtonDown ("Pausing") || Input.GetButtonDown ("Inventory") || Input.GetButtonDown ("Pausing Gamepad"))
		enter = false;
}

public void OnGUI() 
{
		useGUILayout = false;
		GUI.skin =mySkin;
		if (enter) if (Camera.main)
        GUI.Label(new Rect(Screen.width/2-250, Screen.height-100, 500, 200),ObjText);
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
