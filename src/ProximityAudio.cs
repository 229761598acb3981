using UnityEngine;

public class ProximityAudio : MonoBehaviour {

    bool enter;
	
	// Update is called once per frame
	void Update () {

        // The clip starts once each time the player comes inside. Leaving does not stop a clip
        // already playing.
        if (enter)
        {
            GetComponent<AudioSource>().Play();
            enter = false;
        }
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
