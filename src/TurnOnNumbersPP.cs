/*
 * At start, enables each of ten number and symbol objects whose matching PlayerPrefs key holds 1.
 * It only turns objects on, so an object whose key is unset or not 1 keeps the active state it had
 * in the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOnNumbersPP : MonoBehaviour
{
	public GameObject no1;

	public GameObject no2;

	public GameObject no3;

	public GameObject no4;

	public GameObject no5;

	public GameObject no6;

	public GameObject no7;

	public GameObject no8;

	public GameObject noX;

	public GameObject noO;

	public virtual void Start()
	{
		// The keys follow the pattern No<n>On, with NoXOn and NoOOn for the X and O objects.
		if (PlayerPrefs.GetInt("No1On") == 1)
			no1.active = true;
		if (PlayerPrefs.GetInt("No2On") == 1)
			no2.active = true;
		if (PlayerPrefs.GetInt("No3On") == 1)
			no3.active = true;
		if (PlayerPrefs.GetInt("No4On") == 1)
			no4.active = true;
		if (PlayerPrefs.GetInt("No5On") == 1)
			no5.active = true;
		if (PlayerPrefs.GetInt("No6On") == 1)
			no6.active = true;
		if (PlayerPrefs.GetInt("No7On") == 1)
			no7.active = true;
		if (PlayerPrefs.GetInt("No8On") == 1)
			no8.active = true;
		if (PlayerPrefs.GetInt("NoXOn") == 1)
			noX.active = true;
		if (PlayerPrefs.GetInt("NoOOn") == 1)
			noO.active = true;
	}
}
