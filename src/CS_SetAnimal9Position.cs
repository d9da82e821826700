using UnityEngine;

public class CS_SetAnimal9Position : MonoBehaviour {

	public Transform returnPos ;
	private int pCondition ;

	// Use this for initialization
	void Start () {
		pCondition = 0 ;
	}
	
	// Update is called once per frame
	void Update () {
		// Runs once, the first frame the match count equals 9; pCondition stops it from repeating
		// on later frames.
		if (CS_WAI_globals.gWaiCount == 9 && pCondition == 0 ) {
			transform.localPosition = returnPos.transform.localPosition ;
			pCondition = 1 ;
		}
	}
}
