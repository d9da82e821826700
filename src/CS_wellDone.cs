/*
 * Shows the well-done banner with a sound when gWelldone becomes 1, and hides it when gWelldone
 * returns to 0.
 */
using UnityEngine;

public class CS_wellDone : MonoBehaviour {

	private AudioSource audio1 ;
	/// <summary>
	/// Remembers the last shown state, so each trigger fires once per change rather than every
	/// frame.
	/// </summary>
	private int pCondition ;
	private Animator anim;
	
	// Use this for initialization
	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>() ;
		audio1 = audios[0] ;
		anim = GetComponent<Animator>();
		pCondition = 0 ;
	}
	
	// Update is called once per frame
	void Update () {
		if (CS_WAI_globals.gWelldone == 1 && pCondition == 0) {
			audio1.Play ();
			anim.SetTrigger("trigger_show");
			pCondition = 1 ;
		}
		
		if (CS_WAI_globals.gWelldone == 0 && pCondition == 1) {
			anim.SetTrigger("trigger_hide");
			pCondition = 0 ;
		}
	}
}
