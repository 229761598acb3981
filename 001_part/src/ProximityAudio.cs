using UnityEngine;

public class ProximityAudio : MonoBehaviour {

    bool enter;
	
	// Update is called once per frame
	void Update () {

        // Play is called each frame while the player stays inside. Leaving stops the calls but not
        // a clip already playing.
        if (enter)
            GetComponent<AudioSource>().Play();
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
