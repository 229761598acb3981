/*
 * Plays this object's AudioSource whenever a collider with a non-empty tag enters its trigger.
 */
using UnityEngine;

public class TriggerSoundPlayer : MonoBehaviour {

    public void OnTriggerEnter (Collider hit) {
                
        if (!string.IsNullOrEmpty (hit.gameObject.tag))
        {         
            GetComponent<AudioSource>().Play();
        }   
       
     }

}
