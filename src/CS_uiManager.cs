/*
 * Button handlers: a hover sound, a play click that raises gWaiStatus to 2, and a return to the
 * title scene.
 */
using UnityEngine;

public class CS_uiManager : MonoBehaviour {

	public AudioClip[] uiSounds ;
	public Transform audioTF ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void MouseEnter()
	{
		AudioSource.PlayClipAtPoint (uiSounds[ 0 ], audioTF.transform.position, 1f) ;
	}

	public void ClickPlayButton_wai()
	{
		// CS_playButton_WAI picks this up on its next Update to start a round.
		CS_WAI_globals.gWaiStatus = 2 ;
	}

	public void BacktoMenu()
	{
		AudioSource.PlayClipAtPoint (uiSounds[ 1 ], audioTF.transform.position, 1f) ;
		// Chains a one-second fade, a load of the "TitlePage" scene, and a 0.2-second fade.
		Fader.Instance.FadeIn (1f).LoadLevel ("TitlePage").FadeOut (0.2f) ;
	}
}
