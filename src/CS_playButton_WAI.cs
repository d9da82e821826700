/*
 * Runs the play-button side of the shared CS_WAI_globals.gWaiStatus. Status 0 or 5 shows the
 * button and moves to 1. Status 2, set when the button is clicked, hides it, spawns a random
 * silhouette set and its matching animal set, and moves to 3. The status advances in the same
 * frame, so each step runs once.
 */
using UnityEngine;

public class CS_playButton_WAI : MonoBehaviour {

	private Animator anim;
	private AudioSource snd_whizUp;
	private AudioSource snd_whizDown;
	public GameObject[] waiset ;
	public GameObject[] darkset ;
	public Transform sp ;

	void Awake()
	{
		anim = GetComponent<Animator>();
	}

	// Use this for initialization
	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>() ;
		snd_whizUp = audios[ 0 ];
		snd_whizDown = audios[ 1 ];
	}
	
	// Update is called once per frame
	void Update () {
		if (CS_WAI_globals.gWaiStatus == 0) {
			anim.SetTrigger("trigger_show");
			snd_whizUp.Play ();
			CS_WAI_globals.gWaiStatus = 1;
		}
		if (CS_WAI_globals.gWaiStatus == 2) {
			// Clears the win flag so CS_wellDone hides its banner as the new round starts.
			CS_WAI_globals.gWelldone = 0 ;
			anim.SetTrigger("trigger_hide");
			snd_whizDown.Play ();
			// The integer Random.Range excludes its upper bound, so darkset and waiset each need
			// at least six entries, and the same index pairs a silhouette set with its animals.
			int rndTmp = Random.Range(0, 6) ; // from 0 - 5
			// Both sets spawn at the sp point's x and y but keep this button's own z.
			Instantiate(darkset[ rndTmp ], new Vector3(sp.transform.position.x, sp.transform.position.y, transform.position.z) , transform.rotation);
			Instantiate(waiset[ rndTmp ], new Vector3(sp.transform.position.x, sp.transform.position.y, transform.position.z) , transform.rotation);
			
			// Starts the match count at 1, so CS_dragAnimal's end test (>18) fires after exactly
			// 18 placements.
			CS_WAI_globals.gWaiCount = 1;
			CS_WAI_globals.gWaiStatus = 3;
			
		}

		if (CS_WAI_globals.gWaiStatus == 5) {
			anim.SetTrigger("trigger_show");
			snd_whizUp.Play ();
			CS_WAI_globals.gWaiStatus = 1;
		}
	}
}
