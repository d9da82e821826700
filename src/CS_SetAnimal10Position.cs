using UnityEngine;

public class CS_SetAnimal10Position : MonoBehaviour {

	public Transform returnPos;
	int pCondition;
	// Use this for initialization
	void Start () {
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Moves once, only on a frame when gWaiCount is exactly 10. If the count skips past 10,
		// the animal never moves.
		if (CS_WAI_globals.gWaiCount == 10 && pCondition == 0) {
			transform.localPosition = returnPos.transform.localPosition;

			pCondition = 1;
		}
	}
}
