/*
 * Replaces knife0 with knife1 when the player presses fire or left trigger inside this object's
 * trigger, and shows an interact prompt meanwhile. Entering the trigger sets enter. The swap
 * clears it, and so do pause and inventory buttons, so the prompt stays hidden until the player
 * enters again.
 */
using UnityEngine;

public class KnifeSwitch : MonoBehaviour {

    bool enter;

    public GUISkin mySkin;
    public GameObject knife0;
    public GameObject knife1;

    void Update()
    {

        if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
        {
        if (enter)
        {
            knife0.active = false;
            knife1.active = true;
            enter = false;
        }
        }  

        if (Input.GetButtonDown("Pausing") ||Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
        {
            enter = false;
        }
    }

    void OnGUI()
    {
        useGUILayout = false;
        GUI.skin = mySkin;
        if (enter && Camera.main)
            GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 200, 200), "LMB to interact");
    }


    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
            enter = true;
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player") 
            enter = false;
    }
}
