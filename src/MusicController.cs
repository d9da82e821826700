/*
 * Keeps the background track playing or stopped each frame to match the shared gMusicState flag.
 */
using UnityEngine;

public class MusicController : MonoBehaviour {

	private AudioSource BGmusic;

	private void Awake()
	{
		BGmusic = GetComponent<AudioSource> ();
	}

	// Update is called once per frame
	void Update () {

		if(globalCS.gMusicState == 0)
			BGmusic.Stop();
		else if(!BGmusic.isPlaying)
			BGmusic.Play();
		    
				
		
	}
}
