/*
 * Hover and click handling for one menu entry: enter plays audio3 then audio1 with an enter
 * animation, exit stops audio1, and click fades to another scene.
 */
using UnityEngine;

public class CS_Select_Menu4 : MonoBehaviour {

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
				anim.SetTrigger("trigger_enter");
			}	
	}
	
	void OnMouseExit()
	{
		audio1.Stop();
		anim.SetTrigger("trigger_exit");
	}
	
	/// <summary>
	/// Clicks are accepted even before gMenuReady is set; only an open quit panel (gQuit 1) blocks
	/// loading.
	/// </summary>
	void OnMouseDown()
	{
		if(globalCS.gQuit == 0)
		{
			Fader.Instance.FadeIn(1f).LoadLevel("Whoami").FadeOut(0.2f);
		}
	}
}
