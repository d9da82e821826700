/*
 * Button handlers for the settings bar, music toggle and quit dialog; they change the shared
 * globalCS flags, which other components poll each frame to animate or stop music, and play click
 * sounds.
 */
using UnityEngine;

public class UiControllerCS : MonoBehaviour {
	
	private AudioSource audio1;
	private AudioSource audio2;
	
	// Use this for initialization
	void Start () {
		// Needs at least two AudioSource components; fewer throws on the index.
		AudioSource[] audios = GetComponents<AudioSource>();
		audio1 = audios[0];
		audio2 = audios[1];
	}
	
	public void ClogButton () {

		// Flips 0 and 1; any other value is left unchanged, but the sound still plays.
		if(globalCS.gShowBar == 0)
		{
			globalCS.gShowBar = 1;
		} else if(globalCS.gShowBar == 1) {
			globalCS.gShowBar = 0;
		}
		
		audio1.Play();
	}
	
	public void MusicButton () {
		
		if(globalCS.gMusicState == 1)
		{
			globalCS.gMusicState = 0;
			PlayerPrefs.SetInt("MusicStateEWA2",globalCS.gMusicState);
		} else if(globalCS.gMusicState == 0) {
			globalCS.gMusicState = 1;
			PlayerPrefs.SetInt("MusicStateEWA2",globalCS.gMusicState);
		}
		
		
		audio2.Play();
	}
	
	// QUIT
	public void ActivateQuitPanel ()
	{
		globalCS.gQuit = 1;
		audio1.Play();
	}
	public void NoQuitApp ()
	{
		globalCS.gQuit = 0;
		audio1.Play();
		audio2.Play();
	}	
	public void YesQuitApp () 
	{
		audio2.Play();
		Application.Quit();
	}	
	public void MoreApps() {
		audio2.Play();
		Application.OpenURL("http://www.kidsapps.example/");
	}
	public void BacktoMenu () {
		audio2.Play();
		Fader.Instance.FadeIn(1f).LoadLevel("TitlePage").FadeOut(0.2f);
	}
}
