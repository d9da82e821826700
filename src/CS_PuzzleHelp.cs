using UnityEngine;

public class CS_PuzzleHelp : MonoBehaviour {

	public Transform Instruction;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The instructions show only before Play is pressed, at status 0 or 1.
		if (CS_PuzzleGlobal.gPuzzleStatus < 2) {
			Instruction.gameObject.SetActive (true);
		} else {
			Instruction.gameObject.SetActive (false);
		}
	}
}
