/*
 * Button handlers for the puzzle screen that move the shared CS_PuzzleGlobal state. Play goes from
 * status 1 to 2 and, 1.5 seconds later, to 4, where pieces can be placed. The hint toggle works
 * only in status 4, and puzzle selection only in status 1 or 6, where it shows the tick next to
 * the chosen puzzle.
 */
using UnityEngine;

public class CS_PuzzleUIController : MonoBehaviour {
	AudioSource audio1;
	public Transform tick1;
	public Transform tick2;
	public Transform tick3;
	public Transform tick4;

	// Use this for initialization
	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>();
		// Only the first AudioSource is used, as the click sound for menu return and hint
		// toggling.
		audio1 = audios [0];
	}
	
	public void ClickPlayButton()
	{
		//setup button for play
		if (CS_PuzzleGlobal.gPuzzleStatus == 1) {
			CS_PuzzleGlobal.gPuzzleStatus = 2;
			// Status 2 holds the pieces at their start positions for 1.5 seconds before
			// readytoplay enables placement.
			Invoke ("readytoplay", 1.5f);
		}
	}
	public void readytoplay()
	{
		CS_PuzzleGlobal.gPuzzleStatus = 4;
	}

	public void returnToMenu()
	{
		audio1.Play();
		Fader.Instance.FadeIn(1f)
			.LoadLevel("TitlePage")
				.FadeOut(0.2f);
	}
	public void HintCheck() {
		if (CS_PuzzleGlobal.gHint == 1 && CS_PuzzleGlobal.gPuzzleStatus == 4) {
			audio1.Play();
			CS_PuzzleGlobal.gHint = 0;
		} else if (CS_PuzzleGlobal.gHint == 0 && CS_PuzzleGlobal.gPuzzleStatus == 4) {
			audio1.Play();
			CS_PuzzleGlobal.gHint = 1;
		}
	}

	public void SelectPuzzle1() {
		// Exactly one tick is left active, matching the stored gPuzzleID.
		if (CS_PuzzleGlobal.gPuzzleStatus == 1 || CS_PuzzleGlobal.gPuzzleStatus == 6) {
			CS_PuzzleGlobal.gPuzzleID = 1;
			tick1.gameObject.SetActive (true);
			tick2.gameObject.SetActive (false);
			tick3.gameObject.SetActive (false);
			tick4.gameObject.SetActive (false);
		}
	}
	public void SelectPuzzle2() {
		if (CS_PuzzleGlobal.gPuzzleStatus == 1 || CS_PuzzleGlobal.gPuzzleStatus == 6) {
			CS_PuzzleGlobal.gPuzzleID = 2;
			tick1.gameObject.SetActive (false);
			tick2.gameObject.SetActive (true);
			tick3.gameObject.SetActive (false);
			tick4.gameObject.SetActive (false);
		}
	}
	public void SelectPuzzle3() {
		if (CS_PuzzleGlobal.gPuzzleStatus == 1 || CS_PuzzleGlobal.gPuzzleStatus == 6) {
			CS_PuzzleGlobal.gPuzzleID = 3;
			tick1.gameObject.SetActive (false);
			tick2.gameObject.SetActive (false);
			tick3.gameObject.SetActive (true);
			tick4.gameObject.SetActive (false);
		}
	}
	public void SelectPuzzle4() {
		if (CS_PuzzleGlobal.gPuzzleStatus == 1 || CS_PuzzleGlobal.gPuzzleStatus == 6) {
			CS_PuzzleGlobal.gPuzzleID = 4;
			tick1.gameObject.SetActive (false);
			tick2.gameObject.SetActive (false);
			tick3.gameObject.SetActive (false);
			tick4.gameObject.SetActive (true);
		}
	}






}
