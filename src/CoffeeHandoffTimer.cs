/*
 * Runs a fixed timed sequence from Start. At 4 s beerhand appears and beer2 is destroyed. At 8 s
 * beer appears and beerhand is destroyed. At 10 s BarCup is destroyed and target plays
 * Bar_Breathing.
 */
using UnityEngine;

public class CoffeeHandoffTimer : MonoBehaviour
{
public GameObject beer;
public GameObject beerhand;
public GameObject beer2;
public GameObject BarCup;
public GameObject target;

public void Start () 
{
		Invoke("CoffeeInHand", 4);
		Invoke("CoffeeOutHand", 8);
		Invoke("CoffeeOn", 10);
}

public void CoffeeOn () {
	Destroy(BarCup);
	target.GetComponent<Animation>().Play("Bar_Breathing");
}

public void CoffeeInHand () {
	beerhand.active = true;
	Destroy(beer2);
}

public void CoffeeOutHand () {
	beer.active = true;
	Destroy(beerhand);
}
}
