/*
 * Hover feedback and click-to-load for one menu entry, sharing the hover behaviour of the other
 * menu items but loading its own scene.
 */
using UnityEngine;

public class CS_Select_Menu2 : MonoBehaviour {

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
		// Needs at least three AudioSource components on this object; they are taken in component
		// order, so reordering them swaps the sounds.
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
			Fader.Instance.FadeIn(1f).LoadLevel("PuzzleGame").FadeOut(0.2f);
		}
	}
}
