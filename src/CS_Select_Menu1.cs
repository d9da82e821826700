/*
 * Menu item that plays sounds and an animation on hover and, on click, fades into another scene
 * unless the quit panel is open.
 */
using UnityEngine;

public class CS_Select_Menu1 : MonoBehaviour {


	private AudioSource audio1;
	private AudioSource audio2;
	private AudioSource audio3;

	private Animator anim;

	private void Awake()	{
		//for speed
		anim = GetComponent<Animator> ();
	}

	// Use this for initialization
	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>();
		audio1 = audios[0];
		audio2 = audios[1];
		audio3 = audios[2];
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseEnter()
	{
		// Hover is ignored while gQuit is 1, and until globalCS sets gMenuReady four seconds after
		// its Start.
		if(globalCS.gQuit == 0)
			if(globalCS.gMenuReady == 1)
		{
			audio3.Play();
			audio1.Play();
			anim.SetTrigger("trigger_enter");	
		}	
	}
	
	void OnMouseExit()
	{
		audio1.Stop();
		anim.SetTrigger("trigger_exit");
	}
	
	void OnMouseDown()
	{
		if(globalCS.gQuit == 0)
		{
			Fader.Instance.FadeIn(1f).LoadLevel("Learning").FadeOut(0.2f);
		}
	}
}
