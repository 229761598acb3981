/*
 * Lets a player tagged Player or Player2 mute or unmute this object's AudioSource by pressing fire
 * or left trigger inside its trigger, with a prompt shown meanwhile. Toggling leaves enter set, so
 * each further press flips mute again. Only leaving the trigger or pressing a pause or inventory
 * button clears it.
 */
using UnityEngine;

public class RadioToggle2 : MonoBehaviour {

    bool enter;

    public AudioClip[] myAudioClip;
    public GUISkin mySkin;

    void Update()
    {

        if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger")){
            if (enter)
                if (GetComponent<AudioSource>().mute)
                    GetComponent<AudioSource>().mute = false;
                else
                    GetComponent<AudioSource>().mute = true;
        }

        if (Input.GetButtonDown("Pausing") ||Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
        {
            enter = false;
        }
    }

    void OnGUI()
    {

        GUI.skin = mySkin;
        if (enter && Camera.main)
            GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 200, 200), "LMB to \nTurn on/off Radio" );
    }


    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2")
            enter = true;
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2") 
            enter = false;
    }
}
