using UnityEngine;

public class CS_wai_help : MonoBehaviour {

	public Transform Instruction ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The instructions show only before play is pressed (status 0 or 1).
		if (CS_WAI_globals.gWaiStatus < 2) {
			Instruction.gameObject.SetActive(true) ;
		} else {
			Instruction.gameObject.SetActive(false) ;
		}
	}
}
