/*
 * Offers a player inside this object's trigger the choice to steal or leave a knife. The trigger
 * callbacks set the enter flag. In Update, a left click or left trigger then hides the scene
 * knife, shows the inventory copies and selects the first object of each END pair. A right click
 * or right trigger only hides knifeobject. Pause and inventory buttons clear the flag, which also
 * hides the OnGUI prompt.
 */
using UnityEngine;

public class KnifeStealController : MonoBehaviour {

    bool enter;
    public GameObject knife;
    public GameObject knifeinv;
    public GameObject knifeinv2;
    public GameObject knifeinv3;
    public GameObject knifeinv4;
    public GameObject knifeobject;
    public GameObject knifescene2;
	public GameObject END1;
	public GameObject END2;
	public GameObject END11;
	public GameObject END22;
	public GameObject END111;
	public GameObject END222;
	public GameObject END1hidden;
	public GameObject END2hidden;
	public GameObject turnton;
	public GameObject turntonknife1;

    public GUISkin mySkin;

    void Update()
    {
        if (Input.GetButtonDown("Fire1") || Input.GetButtonDown("LeftTrigger"))
        {
            if (enter)
            {
                knife.active = false;

                knifeobject.active = false;
                knifeinv.active = true; 
                knifeinv2.active = true;
                knifeinv3.active = true;
                knifeinv4.active = true;
                knifescene2.active = true;

				// Each END pair is set to opposite states, with the 1 variant on and the 2 variant
				// off.
				END1.active = true;
				END2.active = false;
				END11.active = true;
				END22.active = false;
				END111.active = true;
				END222.active = false;

				END1hidden.active = true;
				END2hidden.active = false;
				turnton.active = true;
				turntonknife1.active = true;

                enter = false;

            }
        }
        if (Input.GetButtonDown("Fire2") || Input.GetButtonDown("RightTrigger"))
        {
            // Leaving does not clear enter, so the prompt stays up and stealing is still possible
            // afterwards.
            if (enter)
            {
                knifeobject.active = false;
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
            GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 100, 200, 200), "LMB to \nSteal the Knife \nRMB to \nLeave the Knife");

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
