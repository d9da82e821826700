using UnityEngine;

public class CS_MenuSnd : MonoBehaviour {

	AudioSource audio1;
	// Use this for initialization
	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>();
		audio1 = audios [0];
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D (Collider2D col) {
		
		// Plays the first AudioSource only when a collider tagged "MenuItem" enters the trigger.
		if (col.gameObject.tag == "MenuItem") {
			audio1.Play();
		}

	}
}
