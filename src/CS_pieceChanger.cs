using UnityEngine;

public class CS_pieceChanger : MonoBehaviour {

	public Sprite[] spriteimage ;
	SpriteRenderer sr ;

	// Use this for initialization
	void Start () {
		sr = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// The sprite is set again every frame from gPuzzleID, which must be a valid index.
		sr.sprite = spriteimage[ CS_PuzzleGlobal.gPuzzleID ];
	}
}
