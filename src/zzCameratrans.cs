/*
 * Runs a timed intro. text1 appears after one second and text2 after six. After ten seconds,
 * finalThing destroys self and activates the player, inventory, escape menu, interaction and
 * object1 objects. Pressing Fire2 or RightTrigger reaches that same end state at once, and OnGUI
 * shows a skip hint until then.
 */
using System;
using UnityEngine;

[Serializable]
public class zzCameratrans : MonoBehaviour
{
    public GameObject player1;
    public GameObject InventoryObject;
    public GameObject EscapeMenuObject;
    public GameObject object1;
    public GameObject InteractionObject;
    public GameObject self;
    public GameObject text1;
    public GameObject text2;
    public GUISkin mySkin;

    private void Update()
    {
        if ((Input.GetButtonDown("Fire2")) || (Input.GetButtonDown("RightTrigger")))
        {
            UnityEngine.Object.Destroy(self);
            this.player1.gameObject.SetActive(true);
            this.InventoryObject.gameObject.SetActive(true);
            this.EscapeMenuObject.gameObject.SetActive(true);
            this.object1.gameObject.SetActive(true);
            this.InteractionObject.gameObject.SetActive(true);
        }
        base.Invoke("thetext1", 1f);
        base.Invoke("thetext2", 6f);
        base.Invoke("finalThing", 10f);
    }

    public virtual void thetext1()
    {
        this.text1.gameObject.SetActive(true);
    }

    public virtual void thetext2()
    {
        this.text2.gameObject.SetActive(true);
    }

    public virtual void finalThing()
    {
        UnityEngine.Object.Destroy(this.self);
        this.player1.gameObject.SetActive(true);
        this.InventoryObject.gameObject.SetActive(true);
        this.EscapeMenuObject.gameObject.SetActive(true);
        this.object1.gameObject.SetActive(true);
        this.InteractionObject.gameObject.SetActive(true);
    }

    public virtual void OnGUI()
    {
        base.useGUILayout = false;
        GUI.skin = this.mySkin;
        // The 200-pixel-wide label is centred by starting 100 pixels left of the screen's middle.
        // For example, on a 1920x1080 screen it spans x 860 to 1060 and starts at y 930.
        GUI.Label(new Rect((Screen.width / 2) - 100, Screen.height - 150, 200f, 200f), "RMB to Skip");
    }
}
