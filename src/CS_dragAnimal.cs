using UnityEngine;

/// <summary>
/// Each dragged piece matches by its own name (wX) against a target named dX; idN becomes 1 once
/// that animal is placed.
/// </summary>
public class CS_dragAnimal : MonoBehaviour {

	float x;
	float y;
	public int id1;
	public int id2;
	public int id3;
	public int id4;
	public int id5;
	public int id6;
	public int id7;
	public int id8;
	public int id9;
	public int id10;
	public int id11;
	public int id12;
	public int id13;
	public int id14;
	public int id15;
	public int id16;
	public int id17;
	public int id18;

	public Transform returnPos ;
	public GameObject effect ; // effect after touch 
	public AudioClip[] Sound ;
	public Transform audioTF ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The pointer is cached every frame so that positionPiece can use it while dragging.
		x = Input.mousePosition.x;
		y = Input.mousePosition.y;
	}

	void OnMouseDown()
	{
		AudioSource.PlayClipAtPoint (Sound[ 0 ], audioTF.transform.position, 1f) ;
	}

	void OnMouseDrag()
	{
		// A piece follows the pointer only while its own flag is still 0, so a placed piece can no
		// longer be dragged.
		string strpuzzle = transform.name;

		if (strpuzzle == "wCat" && id1 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wChicken" && id2 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wCow" && id3 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wDog" && id4 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wDonkey" && id5 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wDuck" && id6 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wEmu" && id7 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wGoat" && id8 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wGoose" && id9 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wGPig" && id10 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wHoneyBee" && id11 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wHorse" && id12 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wMouse" && id13 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wPig" && id14 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wRabbit" && id15 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wRooster" && id16 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wSheep" && id17 == 0) {
			
			positionPiece();
		}

		if (strpuzzle == "wTurkey" && id18 == 0) {
			
			positionPiece();
		}


	}

	void positionPiece()
	{
		// The z value of 10 sets the distance from the camera for the screen-to-world conversion.
		transform.position = Camera.main.ScreenToWorldPoint (new Vector3(x, y, 10));
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		// Only colliders tagged Target count; both names must agree, so a wrong silhouette does
		// nothing.
		if (col.gameObject.tag == "Target") {
			string strc1 = col.name;
			string strc2 = transform.name;

			if (strc1 == "dCat")
			if (id1 == 0 && strc2 == "wCat") {
				// The flag is set first, so repeated trigger contacts can't count this match
				// twice.
				id1 = 1;

				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				
				doEffect ();

			}

			if (strc1 == "dChicken")
			if (id2 == 0 && strc2 == "wChicken") {
				id2 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dCow")
			if (id3 == 0 && strc2 == "wCow") {
				id3 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dDog")
			if (id4 == 0 && strc2 == "wDog") {
				id4 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dDonkey")
			if (id5 == 0 && strc2 == "wDonkey") {
				id5 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dDuck")
			if (id6 == 0 && strc2 == "wDuck") {
				id6 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dEmu")
			if (id7 == 0 && strc2 == "wEmu") {
				id7 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dGoat")
			if (id8 == 0 && strc2 == "wGoat") {
				id8 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dGoose")
			if (id9 == 0 && strc2 == "wGoose") {
				id9 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dGPig")
			if (id10 == 0 && strc2 == "wGPig") {
				id10 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;	
				doEffect ();
			}

			if (strc1 == "dHoneyBee")
			if (id11 == 0 && strc2 == "wHoneyBee") {
				id11 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (strc1 == "dHorse")
			if (id12 == 0 && strc2 == "wHorse") {
				id12 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (strc1 == "dMouse")
			if (id13 == 0 && strc2 == "wMouse") {
				id13 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dPig")
			if (id14 == 0 && strc2 == "wPig") {
				id14 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (strc1 == "dRabbit")
			if (id15 == 0 && strc2 == "wRabbit") {
				id15 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (strc1 == "dRooster")
			if (id16 == 0 && strc2 == "wRooster") {
				id16 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dSheep")
			if (id17 == 0 && strc2 == "wSheep") {
				id17 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (strc1 == "dTurkey")
			if (id18 == 0 && strc2 == "wTurkey") {
				id18 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

		}
	}

	void OnMouseUp()
	{
		// On release, any piece not yet matched snaps back to returnPos and plays Sound[3] at half
		// volume.
		string strchk = transform.name;

		if (id1 == 0 && strchk == "wCat") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id2 == 0 && strchk == "wChicken") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id3 == 0 && strchk == "wCow") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id4 == 0 && strchk == "wDog") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id5 == 0 && strchk == "wDonkey") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id6 == 0 && strchk == "wDuck") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id7 == 0 && strchk == "wEmu") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id8 == 0 && strchk == "wGoat") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id9 == 0 && strchk == "wGoose") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id10 == 0 && strchk == "wGPig") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id11 == 0 && strchk == "wHoneyBee") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id12 == 0 && strchk == "wHorse") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id13 == 0 && strchk == "wMouse") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id14 == 0 && strchk == "wPig") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id15 == 0 && strchk == "wRabbit") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id16 == 0 && strchk == "wRooster") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id17 == 0 && strchk == "wSheep") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id18 == 0 && strchk == "wTurkey") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}
	}

	/// <summary>
	/// Sound needs at least four clips: 0 is pick up, 1 is match, 2 is the effect or win, 3 is
	/// return.
	/// </summary>
	void doEffect()
	{
		Instantiate(effect, transform.position, transform.rotation);
		AudioSource.PlayClipAtPoint (Sound[ 2 ], audioTF.transform.position, 0.3f) ;

		// The count starts at 1 when a round spawns, so the 18th match takes it to 19 and triggers
		// the win.
		CS_WAI_globals.gWaiCount ++ ;
		if (CS_WAI_globals.gWaiCount > 18 ) {
			// The win runs after a 1 second delay, so the effect and its sound play first.
			Invoke("WinnerSound", 1f);
		}
	}

	void WinnerSound()
	{
		AudioSource.PlayClipAtPoint (Sound[ 2 ], audioTF.transform.position, 0.3f) ;
		// Each call removes only one object per tag, the one FindWithTag returns.
		Destroy( GameObject.FindWithTag("Rubbish"));
		Destroy( GameObject.FindWithTag("Rubbish2"));
		CS_WAI_globals.gWaiCount = 1 ;
		CS_WAI_globals.gWelldone = 1 ;

		// Status 5 makes CS_playButton_WAI show the play button again.
		CS_WAI_globals.gWaiStatus = 5;
	}
}
