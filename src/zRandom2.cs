using UnityEngine;

public class zRandom2 : MonoBehaviour{

	GameObject[] spawnPoints;
	GameObject currentPoint;
	int index;
	string pointTag = "My revolver";


	// Use this for initialization
	void Start () {

		//select a random tagged point
		spawnPoints = GameObject.FindGameObjectsWithTag (pointTag);
		// Integer Range excludes the upper bound; with no tagged objects, indexing throws.
		index = Random.Range (0, spawnPoints.Length);
		currentPoint = spawnPoints[index];
		print(currentPoint.name);
		
	}
}
