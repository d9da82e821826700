/*
 * Drives the puzzle play button from the shared CS_PuzzleGlobal.gPuzzleStatus. Status 0 or 5 shows
 * it and moves to 1, and status 2 hides it and moves to 3. Each transition plays its whoosh sound
 * once, because the status is advanced in the same frame.
 */
using UnityEngine;

public class CS_playButton : MonoBehaviour {

	private Animator anim;
	private AudioSource snd_whizUp;
	private AudioSource snd_whizDown;

	void Awake()
	{
		anim = GetComponent<Animator>();
	}

	// Use this for initialization
	void Start () {
		// The object needs at least two AudioSources, in order: the show sound first, then the
		// hide sound.
		AudioSource[] audios = GetComponents<AudioSource>() ;
		snd_whizUp = audios[ 0 ];
		snd_whizDown = audios[ 1 ];
	}
	
	// Update is called once per frame
	void Update () {
		if (CS_PuzzleGlobal.gPuzzleStatus == 0) {
			anim.SetTrigger("trigger_show");
			snd_whizUp.Play ();
			CS_PuzzleGlobal.gPuzzleStatus = 1;
		}

		if (CS_PuzzleGlobal.gPuzzleStatus == 2) {
			anim.SetTrigger("trigger_hide");
			snd_whizDown.Play ();
			CS_PuzzleGlobal.gPuzzleStatus = 3;
		}

		if (CS_PuzzleGlobal.gPuzzleStatus == 5) {
			anim.SetTrigger("trigger_show");
			snd_whizUp.Play ();
			CS_PuzzleGlobal.gPuzzleStatus = 1;
		}
	}
}
