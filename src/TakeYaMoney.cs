/*
 * Ends an intro when any key is pressed or nextScene runs. Either path removes the start camera,
 * shows the audio and menu objects, hides CG and enables the target's collider.
 */
using UnityEngine;

public class TakeYaMoney : MonoBehaviour {

    public GameObject audioyo;
    public GameObject mainmenu;
    public GameObject mainname;
    public GameObject startcam;
    public GameObject target;
    public GameObject CG;
	
	// Update is called once per frame
	void Update () {

        if (Input.anyKey)
        {
            Destroy(startcam);
            audioyo.gameObject.SetActive(true);
            mainname.gameObject.SetActive(true);
            mainmenu.gameObject.SetActive(true);
            CG.gameObject.SetActive(false);
            target.gameObject.GetComponent<Collider>().enabled = true;        

        }

        // A new Invoke is scheduled every frame, so nextScene runs again on each frame once about
        // 12 seconds have passed.
        Invoke("nextScene", 12);
           
	}

    void nextScene()
    {
        Destroy(startcam);
        audioyo.gameObject.SetActive(true);
        mainname.gameObject.SetActive(true);
        mainmenu.gameObject.SetActive(true);
        CG.gameObject.SetActive(false);
        target.gameObject.GetComponent<Collider>().enabled = true;

    }
}
