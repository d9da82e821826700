/*
 * Makes an animal sprite draggable by pointer until it is dropped onto its matching silhouette.
 * Update caches the mouse position, OnMouseDrag moves the object there, and OnTriggerEnter2D snaps
 * it onto a "Target" silhouette whose name is the animal's name with "w" swapped for "d". Each
 * match sets that animal's flag, plays feedback and raises the shared CS_WAI_globals.gWaiCount.
 * Once the count passes 18, WinnerSound runs a second later to end the round. Releasing an animal
 * that is not placed sends it back to returnPos.
 */
using UnityEngine;

public class CS_dragAnimal : MonoBehaviour {

	/// <summary>
	/// Screen-space mouse coordinates, refreshed every frame in Update and read by positionPiece.
	/// </summary>
	float x;
	float y;
	/// <summary>
	/// One flag per animal name: 0 means not yet placed and still draggable, 1 means snapped onto
	/// its silhouette. Only the flag paired with this object's own name is ever read or written
	/// here.
	/// </summary>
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

	/// <summary>
	/// Start slot; an unplaced animal's localPosition is copied from this on release.
	/// </summary>
	public Transform returnPos ;
	public GameObject effect ; // effect after touch 
	/// <summary>
	/// Needs at least four clips: 0 on press, 1 on a match, 2 for the match effect and the round
	/// win, 3 when an unplaced animal is dropped.
	/// </summary>
	public AudioClip[] Sound ;
	public Transform audioTF ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		x = Input.mousePosition.x;
		y = Input.mousePosition.y;
	}

	/// <summary>
	/// Plays on every press, even for an animal that is already placed.
	/// </summary>
	void OnMouseDown()
	{
		AudioSource.PlayClipAtPoint (Sound[ 0 ], audioTF.transform.position, 1f) ;
	}

	/// <summary>
	/// The object's name chooses which flag to test, so only the exact names below can be dragged,
	/// and each stops following the pointer once its flag is 1. An object with any other name never
	/// moves.
	/// </summary>
	void OnMouseDrag()
	{
		string animalName = transform.name;

		if (animalName == "wCat" && id1 == 0) {
			
			positionPiece();
		}

		if (animalName == "wChicken" && id2 == 0) {
			
			positionPiece();
		}

		if (animalName == "wCow" && id3 == 0) {
			
			positionPiece();
		}

		if (animalName == "wDog" && id4 == 0) {
			
			positionPiece();
		}

		if (animalName == "wDonkey" && id5 == 0) {
			
			positionPiece();
		}

		if (animalName == "wDuck" && id6 == 0) {
			
			positionPiece();
		}

		if (animalName == "wEmu" && id7 == 0) {
			
			positionPiece();
		}

		if (animalName == "wGoat" && id8 == 0) {
			
			positionPiece();
		}

		if (animalName == "wGoose" && id9 == 0) {
			
			positionPiece();
		}

		if (animalName == "wGPig" && id10 == 0) {
			
			positionPiece();
		}

		if (animalName == "wHoneyBee" && id11 == 0) {
			
			positionPiece();
		}

		if (animalName == "wHorse" && id12 == 0) {
			
			positionPiece();
		}

		if (animalName == "wMouse" && id13 == 0) {
			
			positionPiece();
		}

		if (animalName == "wPig" && id14 == 0) {
			
			positionPiece();
		}

		if (animalName == "wRabbit" && id15 == 0) {
			
			positionPiece();
		}

		if (animalName == "wRooster" && id16 == 0) {
			
			positionPiece();
		}

		if (animalName == "wSheep" && id17 == 0) {
			
			positionPiece();
		}

		if (animalName == "wTurkey" && id18 == 0) {
			
			positionPiece();
		}


	}

	void positionPiece()
	{
		// The z of 10 sets how far in front of the camera the screen point is converted, which
		// fixes the depth the dragged sprite sits at.
		transform.position = Camera.main.ScreenToWorldPoint (new Vector3(x, y, 10));
	}

	/// <summary>
	/// Only triggers from objects tagged "Target" count, and only when the silhouette name pairs
	/// with this animal's name, for example "dCow" with "wCow". The flag is set before snapping, so
	/// a later trigger enter on the same pair fails the flag test and gWaiCount rises once per
	/// animal. A match can happen mid-drag; from then on OnMouseDrag no longer moves the object.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Target") {
			string silhouetteName = col.name;
			string animalName = transform.name;

			// A nested if without braces: the inner test runs only when the silhouette name
			// matches.
			if (silhouetteName == "dCat")
			if (id1 == 0 && animalName == "wCat") {
				id1 = 1;

				// Snaps the animal exactly onto the silhouette's world position.
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				
				doEffect ();

			}

			if (silhouetteName == "dChicken")
			if (id2 == 0 && animalName == "wChicken") {
				id2 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dCow")
			if (id3 == 0 && animalName == "wCow") {
				id3 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dDog")
			if (id4 == 0 && animalName == "wDog") {
				id4 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dDonkey")
			if (id5 == 0 && animalName == "wDonkey") {
				id5 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dDuck")
			if (id6 == 0 && animalName == "wDuck") {
				id6 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dEmu")
			if (id7 == 0 && animalName == "wEmu") {
				id7 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dGoat")
			if (id8 == 0 && animalName == "wGoat") {
				id8 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dGoose")
			if (id9 == 0 && animalName == "wGoose") {
				id9 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dGPig")
			if (id10 == 0 && animalName == "wGPig") {
				id10 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;	
				doEffect ();
			}

			if (silhouetteName == "dHoneyBee")
			if (id11 == 0 && animalName == "wHoneyBee") {
				id11 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (silhouetteName == "dHorse")
			if (id12 == 0 && animalName == "wHorse") {
				id12 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (silhouetteName == "dMouse")
			if (id13 == 0 && animalName == "wMouse") {
				id13 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dPig")
			if (id14 == 0 && animalName == "wPig") {
				id14 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (silhouetteName == "dRabbit")
			if (id15 == 0 && animalName == "wRabbit") {
				id15 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}
			
			if (silhouetteName == "dRooster")
			if (id16 == 0 && animalName == "wRooster") {
				id16 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dSheep")
			if (id17 == 0 && animalName == "wSheep") {
				id17 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

			if (silhouetteName == "dTurkey")
			if (id18 == 0 && animalName == "wTurkey") {
				id18 = 1;
				
				transform.position = col.transform.position;
				AudioSource.PlayClipAtPoint (Sound[ 1 ], audioTF.transform.position, 1f) ;
				doEffect ();
			}

		}
	}

	/// <summary>
	/// A placed animal keeps its snapped position. An unplaced one plays the drop clip at half
	/// volume and returns to its start slot. localPosition is copied from returnPos, so the two are
	/// expected to share a parent space.
	/// </summary>
	void OnMouseUp()
	{
		string animalName = transform.name;

		if (id1 == 0 && animalName == "wCat") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id2 == 0 && animalName == "wChicken") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id3 == 0 && animalName == "wCow") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id4 == 0 && animalName == "wDog") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id5 == 0 && animalName == "wDonkey") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id6 == 0 && animalName == "wDuck") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id7 == 0 && animalName == "wEmu") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id8 == 0 && animalName == "wGoat") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id9 == 0 && animalName == "wGoose") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id10 == 0 && animalName == "wGPig") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id11 == 0 && animalName == "wHoneyBee") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id12 == 0 && animalName == "wHorse") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id13 == 0 && animalName == "wMouse") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id14 == 0 && animalName == "wPig") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id15 == 0 && animalName == "wRabbit") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id16 == 0 && animalName == "wRooster") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id17 == 0 && animalName == "wSheep") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}

		if (id18 == 0 && animalName == "wTurkey") {
			AudioSource.PlayClipAtPoint (Sound[ 3 ], audioTF.transform.position, 0.5f) ;
			transform.localPosition = returnPos.transform.localPosition ;
		}
	}

	/// <summary>
	/// Spawns the effect prefab at the snapped spot and counts the match. A round begins with
	/// gWaiCount at 1 (set by CS_playButton_WAI), so after 18 matches it reaches 19. That is the
	/// first value above 18, and it schedules WinnerSound.
	/// </summary>
	void doEffect()
	{
		Instantiate(effect, transform.position, transform.rotation);
		AudioSource.PlayClipAtPoint (Sound[ 2 ], audioTF.transform.position, 0.3f) ;

		CS_WAI_globals.gWaiCount ++ ;
		if (CS_WAI_globals.gWaiCount > 18 ) {
			// The one-second delay lets the match sound and effect play before the round is torn
			// down.
			Invoke("WinnerSound", 1f);
		}
	}

	/// <summary>
	/// Ends the round. It destroys the objects found by the tags "Rubbish" and "Rubbish2", then
	/// resets gWaiCount to 1. It sets gWelldone to 1, which makes CS_wellDone show its banner, and
	/// sets gWaiStatus to 5, which makes CS_playButton_WAI show the play button again.
	/// </summary>
	void WinnerSound()
	{
		AudioSource.PlayClipAtPoint (Sound[ 2 ], audioTF.transform.position, 0.3f) ;
		// FindWithTag returns a single object, so only one object per tag is removed here.
		Destroy( GameObject.FindWithTag("Rubbish"));
		Destroy( GameObject.FindWithTag("Rubbish2"));
		CS_WAI_globals.gWaiCount = 1 ;
		CS_WAI_globals.gWelldone = 1 ;

		CS_WAI_globals.gWaiStatus = 5;
	}
}
