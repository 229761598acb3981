/*
 * Stores TheKeyIsOn = 1 when Fire1 or LeftTrigger is pressed while a Player- or Player2-tagged
 * collider is inside this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class IfKeyTurnOn : MonoBehaviour
{
    private bool enter;
    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
        {
            if (enter)
            {
                PlayerPrefs.SetInt("TheKeyIsOn", 1);
            }
        }
        // This runs after the fire test, so a fire press and a pause press in the same frame still
        // store the key before enter is cleared.
        if (Input.GetButtonDown("Pausing") || Input.GetButtonDown("Inventory") || Input.GetButtonDown("Pausing Gamepad"))
        {
            enter = false;
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2")
        {
            enter = true;
        }
    }
    public virtual void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player" || other.gameObject.tag == "Player2")
        {
            enter = false;
        }
    }
    public virtual void Main()
    {
    }
}
