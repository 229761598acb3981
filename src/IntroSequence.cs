/*
 * Drives a timed intro with Invoke: the four intro text objects appear at 5, 10, 15 and 20 seconds
 * after Start, and at 28 seconds scene2opening is destroyed, scene2start activated and casinoOld
 * swapped for casinoNew.
 */
using UnityEngine;

public class IntroSequence : MonoBehaviour
{
	public GameObject inttext1;
	public GameObject inttext2;
	public GameObject inttext3;
	public GameObject inttext4;
	public GameObject scene2opening;
	public GameObject scene2start;
	public GameObject casinoOld;
	public GameObject casinoNew;

	void Start () 
	{

		Invoke ("nextScene", 28);
		Invoke ("text1", 5);
		Invoke ("text2", 10);
		Invoke ("text3", 15);
		Invoke ("text4", 20);
	}
	
	
	
	void text1 ()
	{
		inttext1.active = true;	
	}


	void text2 ()
	{
		inttext2.active = true;	
	}


	void text3 ()
	{
		inttext3.active = true;	
	}


	void text4 ()
	{
		inttext4.active = true;	
	}

	void nextScene ()
	{
		Destroy (scene2opening);
		scene2start.active = true;
		casinoOld.active = false;
		casinoNew.active = true;
	}
}
