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
		// Index 2 must exist; the hover sound plays before the looping tile sound.
		AudioSource[] test = GetComponents<AudioSource>();
		audio1 = test[0];
		audio2 = test[1];
		audio3 = test[2];
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseEnter()	
	{
		// Both flags are owned by globalCS, which resets them on each Start.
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
			Fader.Instance.FadeIn(1f).LoadLevel("Whoami").FadeOut(0.2f);
		}
	}
}
