using UnityEngine;

public class CS_SetAnimal8Position : MonoBehaviour {

	public Transform returnPos ;
	private int pCondition ;

	// Use this for initialization
	void Start () {
		pCondition = 0 ;
	}
	
	// Update is called once per frame
	void Update () {
		// Runs once, the first frame the match count equals 8; pCondition keeps the piece from
		// being snapped back on every later frame.
		if (CS_WAI_globals.gWaiCount == 8 && pCondition == 0 ) {
			transform.localPosition = returnPos.transform.localPosition ;
			pCondition = 1 ;
		}
	}
}
