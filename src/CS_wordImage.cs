/*
 * On hover it plays the sound and the enter animation, but only when no fun fact or joke is
 * active. Leaving always stops the sound and plays the exit animation.
 */
using UnityEngine;

public class CS_wordImage : MonoBehaviour {

	private Animator anim;
	private AudioSource audio1 ;
	
	void Awake()
	{
		anim = GetComponent<Animator>();
	}
	
	// Use this for initialization
	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>() ;
		audio1 = audios[0] ;
	}
	
	void OnMouseEnter()
	{
		if (CS_LCglobals.gFunFactStatus == 0 && CS_LCglobals.gJokeStatus == 0) {
			audio1.Play ();
			anim.SetTrigger("trigger_enter");
		}
	}
	
	void OnMouseExit()
	{
		audio1.Stop ();
		anim.SetTrigger("trigger_exit");
	}
}
