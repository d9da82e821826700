using UnityEngine;

public class CS_PuzzleGlobal : MonoBehaviour {

	/// <summary>
	/// Status values used: 1 and 6 allow puzzle selection, 2 holds pieces at their start spots, 3
	/// resets, 4 allows matching, and 5 is set on a win.
	/// </summary>
	public static int gPuzzleStatus;
	public static int gHint;
	public static int gPuzzleCount;
	public static int gPuzzleID;
	
	// Use this for initialization
	void Start () {
		gPuzzleStatus = 0;
		gHint = 0;
		gPuzzleCount = 0;
		gPuzzleID = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
