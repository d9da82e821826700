using UnityEngine;

public class CS_clickDark : MonoBehaviour {

	public AudioClip[] AnimalSound ;
	public Transform audioTF ;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		// Only the first clip is ever used, whatever the size of the array.
		AudioSource.PlayClipAtPoint (AnimalSound[ 0 ], audioTF.transform.position, 1f) ;
	}
}
