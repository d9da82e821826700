using UnityEngine;

public class CS_SetAnimal3Position : MonoBehaviour {

	public Transform returnPos;
	int pCondition;
	// Use this for initialization
	void Start () {
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Moves once, only on a frame when gWaiCount is exactly 3. If the count skips past 3, the
		// animal never moves.
		if (CS_WAI_globals.gWaiCount == 3 && pCondition == 0) {
			transform.localPosition = returnPos.transform.localPosition;

			pCondition = 1;
		}
	}
}
