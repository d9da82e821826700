using UnityEngine;

public class CS_WAI_globals : MonoBehaviour {

	/// <summary>
	/// The values used are 0 (show play), 1 (shown), 2 (play pressed), 3 (spawned), 4 and 5 (won,
	/// show play again).
	/// </summary>
	public static int gWaiStatus ;  //waiting for instruction , do spawn dark animal
	public static int gWaiCount ;
	public static int gWaiSet ;
	public static int gWelldone ;

	// Use this for initialization
	void Start () {
		gWaiStatus = 0 ;
		gWaiCount = 0 ;
		// These are statics, so they outlive this object and are reset only when this Start runs.
		gWaiSet = 1 ;
		gWelldone = 0 ;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
