using UnityEngine;

public class CS_SetAnimal4Position : MonoBehaviour {

	public Transform returnPos;
	int pCondition;
	// Use this for initialization
	void Start () {
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Moves once, only on a frame when gWaiCount is exactly 4. If the count skips past 4, the
		// animal never moves.
		if (CS_WAI_globals.gWaiCount == 4 && pCondition == 0) {
			transform.localPosition = returnPos.transform.localPosition;

			pCondition = 1;
		}
	}
}
