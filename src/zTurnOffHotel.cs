/*
 * Each frame while object1 is active, deactivates object2.
 */
using UnityEngine;

public class zTurnOffHotel : MonoBehaviour
{
	public GameObject object1, object2;

	void Update () 
	{
		if (object1.active)
		{
			object2.gameObject.SetActive(false);

		}
	}
}
