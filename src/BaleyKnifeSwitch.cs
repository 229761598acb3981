/*
 * Swaps knife1 out for knife2 when the player presses fire or left trigger while inside this
 * object's trigger, and shows a prompt label meanwhile. The trigger callbacks set enter, Update
 * uses it, and pause or inventory buttons clear it.
 */
using UnityEngine;

public class BaleyKnifeSwitch : MonoBehaviour {

    bool enter;

    public GUISkin mySkin;
    public GameObject knife1;
    public GameObject knife2;

    void Update()
    {

        if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
        {
            if (enter)
            {
                knife1.active = false;
                knife2.active = true;
                // Clearing enter limits the swap to one press until the player enters the trigger
                // again.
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
            GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 200, 200), "Baley \nThis looks...");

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
