using UnityEngine;

public class CS_LCglobals : MonoBehaviour {

	public static int gAnimalIndex;
	public static int gFunFactStatus;
	public static int gJokeStatus;
	// Use this for initialization
	void Start () {
		// The statics are reset whenever this component starts. gAnimalIndex begins at 1.
		gAnimalIndex = 1;
		gFunFactStatus = 0;
		gJokeStatus = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
