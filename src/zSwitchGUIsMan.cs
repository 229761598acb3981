/*
 * Each frame while object1 is active, hides text1 and shows text2, skipping whichever is
 * unassigned.
 */
using UnityEngine;

public class zSwitchGUIsMan : MonoBehaviour 
{
	
	public GameObject object1,text1,text2;
	

	void Update ()
	{
		if(object1.active)
		{
			if(text1 != null)
			text1.gameObject.SetActive(false);
			if(text2 != null)
			text2.gameObject.SetActive(true);
		}
	}
}
