using UnityEngine;

public class CS_addSideAnimalSnd : MonoBehaviour {

	private AudioSource audio1 ;
	
	// Use this for initialization
	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>() ;
		// This is the first AudioSource on the object; at least one must exist or the index
		// throws.
		audio1 = audios[0] ;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		audio1.Play () ;
	}
}
