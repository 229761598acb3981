/*
 * Shows an RMB to Skip label on every GUI pass; Fire2 or RightTrigger reactivates player,
 * invobject, playerpause and pillzThing, hides escapeObject and destroys escapeanim and
 * escapeobject2.
 */
using UnityEngine;

public class EscapeSkip : MonoBehaviour
{
	public GUISkin mySkin;
	public GameObject playerpause;
	public GameObject invobject;
	public GameObject player;
	public GameObject escapeanim;
	public GameObject escapeobject2;
	public GameObject pillzThing;
	public GameObject escapeObject;


	void Update () 
	{
		// No trigger or flag gates this, so the skip fires whenever this component is active.
		if(Input.GetButtonDown ("Fire2") || Input.GetButtonDown ("RightTrigger"))
		{
			player.active = true;
			invobject.active = true;
			playerpause.active = true;
			pillzThing.active = true;
			escapeObject.active = false;
			Destroy(escapeanim);
			Destroy(escapeobject2);
		}
	}


	void OnGUI ()
	{
		useGUILayout = false;
		
		GUI.skin = mySkin;
		
		GUI.Label( new Rect( Screen.width/2-100, Screen.height-150, 200, 200), "RMB to Skip");

	}
}
