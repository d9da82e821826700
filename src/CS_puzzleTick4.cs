using UnityEngine;

public class CS_puzzleTick4 : MonoBehaviour {

	public Transform tick4 ;
	// Use this for initialization
	void Start () {
		// The tick starts hidden.
		tick4.gameObject.SetActive(false) ;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
