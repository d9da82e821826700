using UnityEngine;

public class CS_Spawner : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// This moves status 3, set after the animals are spawned, on to 4 one frame later.
		if (CS_WAI_globals.gWaiStatus == 3) {
			CS_WAI_globals.gWaiStatus = 4 ;
		}
	}
}
