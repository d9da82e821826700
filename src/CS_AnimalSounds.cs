/*
 * ClickSound plays AnimalName[gAnimalIndex] at audioTF's position, so the array needs a slot for
 * every index in use.
 */
using UnityEngine;

public class CS_AnimalSounds : MonoBehaviour {
	public AudioClip[]  AnimalName;
	public Transform audioTF;

	// Use this for initialization
	void Start () {
	
	}

	public void ClickSound () {
		AudioSource.PlayClipAtPoint (AnimalName[CS_LCglobals.gAnimalIndex], audioTF.transform.position, 1.0f);
	}
}
