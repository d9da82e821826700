using UnityEngine;

public class CS_SetAnimal17Position : MonoBehaviour {

	public Transform returnPos;
	int pCondition;
	// Use this for initialization
	void Start () {
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Moves once, only on a frame when gWaiCount is exactly 17. If the count skips past 17,
		// the animal never moves.
		if (CS_WAI_globals.gWaiCount == 17 && pCondition == 0) {
			transform.localPosition = returnPos.transform.localPosition;

			pCondition = 1;
		}
	}
}
