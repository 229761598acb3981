/*
 * Timed from Start: at 5 s coffeepot replaces coffeepothand, and at 6 s coffee replaces
 * coffeeinhand. The delays, not the order of the Invoke calls, set the sequence.
 */
using UnityEngine;

public class CoffeePotTimer : MonoBehaviour
{
public GameObject coffee;
public GameObject coffeeinhand;
public GameObject coffeepot;
public GameObject coffeepothand;

public void Start () 
{
		Invoke("CoffeeOn", 6);
		Invoke("ShowPot", 5);
}

public void CoffeeOn () {
	coffee.active = true;
	coffeeinhand.active = false;
}

public void ShowPot () {
	coffeepot.active = true;
	coffeepothand.active = false;
}
}
