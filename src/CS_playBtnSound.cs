using UnityEngine;

public class CS_playBtnSound : MonoBehaviour {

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
		// The clip is played at 0.3 volume at audioTF's position.
		AudioSource.PlayClipAtPoint (uiSounds[ 0 ], audioTF.transform.position, 0.3f) ;
	}
}
