/*
 * Menu entry that sounds and animates on hover when the menu is ready, and loads its scene on
 * click.
 */
using UnityEngine;

public class CS_Select_Menu3 : MonoBehaviour {
	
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
		if(globalCS.gQuit == 0)
			if(globalCS.gMenuReady == 1)
			{
				audio3.Play();
				audio1.Play();
				anim.SetTrigger("trigger_enter"); //trigger animation	
			}	
	}
	
	/// <summary>
	/// Exit is not gated by gQuit or gMenuReady, so it stops audio1 and fires the exit trigger even
	/// after an ignored enter.
	/// </summary>
	void OnMouseExit()
	{
		audio1.Stop();
		anim.SetTrigger("trigger_exit");
	}
	
	void OnMouseDown()
	{
		if(globalCS.gQuit == 0)
			Fader.Instance.FadeIn(1f).LoadLevel("MemoryGame").FadeOut(0.2f);
	}
}
