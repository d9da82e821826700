/*
 * Plays a hover reaction on the animal picture, but only while both the fun-fact and joke statuses
 * are 0. Moving the mouse away stops the sounds and triggers the exit animation.
 */
using UnityEngine;

public class CS_AnimalImage : MonoBehaviour {
	private Animator anim;
	private AudioSource audio1;
	private AudioSource audio2;

	void Awake ()
	{
		anim = GetComponent<Animator> ();
	}

	void Start () {
		AudioSource[] audioSounds = GetComponents<AudioSource>();
		audio1 = audioSounds [0];
		audio2 = audioSounds [1];
	}

	void OnMouseEnter()
	{
		if (CS_LCglobals.gFunFactStatus == 0 && CS_LCglobals.gJokeStatus == 0) 
		{
			audio1.Play ();
			anim.SetTrigger ("trigger_enter");
			// The second sound starts 0.5 s after the first. OnMouseExit cancels it if it has not
			// started yet.
			Invoke ("playSound2", 0.5f);
		}
	}

	void OnMouseExit()
	{
		CancelInvoke ("playSound2");
		audio1.Stop ();
		audio2.Stop ();
		anim.SetTrigger ("trigger_exit");
	} 

	void playSound2()
	{
		audio2.Play ();
	}
}
