using UnityEngine;

public class CS_SetAnimal11Position : MonoBehaviour {

	public Transform returnPos;
	int pCondition;
	// Use this for initialization
	void Start () {
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Moves once, only on a frame when gWaiCount is exactly 11. If the count skips past 11,
		// the animal never moves.
		if (CS_WAI_globals.gWaiCount == 11 && pCondition == 0) {
			transform.localPosition = returnPos.transform.localPosition;

			pCondition = 1;
		}
	}
}
