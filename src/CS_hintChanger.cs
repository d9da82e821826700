using UnityEngine;

public class CS_hintChanger : MonoBehaviour {

	public Sprite[] spriteimage ;
	SpriteRenderer sr ;
	// Use this for initialization
	void Start () {
		sr = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// Index 0 is the no-hint sprite; gPuzzleID must stay within spriteimage.
		if (CS_PuzzleGlobal.gHint == 1) {
			sr.sprite = spriteimage[ CS_PuzzleGlobal.gPuzzleID ];
		} else {
			sr.sprite = spriteimage[ 0 ];
		}
		}
}
