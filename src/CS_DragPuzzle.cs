/*
 * Drives one draggable jigsaw piece whose behaviour is chosen by its GameObject name ("piece1" to
 * "piece12") and by the shared static CS_PuzzleGlobal.gPuzzleStatus. Update pins the piece to ploc
 * while the status is 2 and resets it while the status is 3, and mouse drags move an unplaced
 * piece under the cursor. While the status is 4, entering the "Target" trigger with the matching
 * number ("detect1" for "piece1") snaps the piece into place. Each snap raises the shared
 * gPuzzleCount, and the increment that takes it above 11 schedules WinnerSound, which sets status
 * 5.
 */
using UnityEngine;

public class CS_DragPuzzle : MonoBehaviour {

	/// <summary>
	/// Latest mouse screen position, refreshed at the top of every Update and read by positionPiece
	/// during a drag.
	/// </summary>
	float x = 0f;
	float y = 0f;
	/// <summary>
	/// Placed flags, 0 while free and 1 once snapped into a slot; only the flag whose number
	/// matches this object's name is ever read or set to 1, and status 3 clears all twelve.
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
	/// <summary>
	/// Top order is used while dragging so the piece draws above the others; bottom order is used
	/// after release or placement.
	/// </summary>
	public int sortingOrderTop=100;
	public int sortingOrderBottom=10;

	Rigidbody2D rb;
	public int sortingOrderOriginal;
	SpriteRenderer sprite;
	AudioSource snd_select;
	AudioSource snd_match;
	AudioSource snd_winner;
	AudioSource snd_pop;
	public GameObject effect;
	public Transform ploc;
	int pCondition;
	void Awake(){
		//found the rigidbody component from the transform
		rb = GetComponent<Rigidbody2D> ();
		sprite = GetComponent<SpriteRenderer> ();
	}
	void Start () {
		// Pieces start shrunk to 0.6; dragging sets the scale to 1, release to 0.7 and placement
		// back to 1.
		transform.localScale = new Vector3 ( 0.6f, 0.6f, 0 );
		//at the start disable the physics
		rb.isKinematic = true;

		//all audios related to this game
		AudioSource[] audios = GetComponents<AudioSource>();
		// At least four AudioSource components are needed on this object, in the order select,
		// match, winner, pop; with fewer, indexing the array throws an IndexOutOfRangeException
		// here.
		snd_select = audios [0];
		snd_match = audios [1];
		snd_winner = audios [2];
		snd_pop = audios [3];
		pCondition = 0;
	}
		
	void Update () {
		//variable that holds the mouse position on the screen
		x = Input.mousePosition.x;
		y = Input.mousePosition.y;

		// While the status is 2 the piece is set to ploc's local position every frame, overriding
		// any drag.
		if (CS_PuzzleGlobal.gPuzzleStatus == 2) {
			transform.localPosition = ploc.transform.localPosition;

		}



		//Reset from Pause Panel
		if (CS_PuzzleGlobal.gPuzzleStatus == 3) {

			// This block reruns every frame while the status stays 3, so the flags, the 0.6 scale
			// and the shared count are held there; turning off isKinematic lets the physics engine
			// move the piece again.
			id1 = 0;
			id2 = 0;
			id3 = 0;
			id4 = 0;
			id5 = 0;
			id6 = 0;
			id7 = 0;
			id8 = 0;
			id9 = 0;
			id10 = 0;
			id11 = 0;
			id12 = 0;
			transform.localScale = new Vector3 ( 0.6f, 0.6f, 0 );
			CS_PuzzleGlobal.gPuzzleCount = 0;
			rb.isKinematic = false;

		}



	}

	void OnMouseDown (){
		//everytime we press mouse button we play the sound
		snd_select.Play ();


	}

	void OnMouseDrag() {


		// Only the flag matching this object's name is checked, so a placed piece can no longer be
		// dragged and an object with any other name never moves.
		var piecename = name;
		if (piecename == "piece1") {
			if (id1 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece2") {
			if (id2 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece3") {
			if (id3 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece4") {
			if (id4 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece5") {
			if (id5 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece6") {
			if (id6 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece7") {
			if (id7 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece8") {
			if (id8 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece9") {
			if (id9 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece10") {
			if (id10 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece11") {
			if (id11 == 0) {
				positionPiece ();
			}
		} else if (piecename== "piece12") {
			if (id12 == 0) {
				positionPiece ();
			}
		}


	}

	void OnMouseUp() {

		// On release an unplaced piece drops back to the bottom sorting order at scale 0.7, while
		// a placed one keeps its slot scale of 1. Each branch tests both the flag and the name, so
		// a name mismatch falls through to the next branch.
		var piecename = name;
		if (id1 == 0 && piecename == "piece1") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id2 == 0 && piecename == "piece2") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id3 == 0 && piecename == "piece3") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id4 == 0 && piecename == "piece4") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id5 == 0 && piecename == "piece5") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id6 == 0 && piecename == "piece6") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id7 == 0 && piecename == "piece7") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id8 == 0 && piecename == "piece8") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if ( id9== 0 && piecename == "piece9") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id10 == 0 && piecename == "piece10") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id11 == 0 && piecename == "piece11") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
		else if (id12 == 0 && piecename == "piece12") {
			sprite.sortingOrder = sortingOrderBottom;
			transform.localScale = new Vector3 ( 0.7f, 0.7f, 0 );
		}
	}

	void OnTriggerEnter2D (Collider2D col) {

		// Slot matching runs only while the status is 4, so dropping a piece over a slot in any
		// other state does nothing.
		if (col.gameObject.tag == "Target" && CS_PuzzleGlobal.gPuzzleStatus == 4) {

			var slotname = col.name;
			var piecename = name;

			// A piece snaps only into the slot with the same number, e.g. "piece3" into "detect3".
			// Setting the flag first makes any later trigger entry skip this block, so
			// gPuzzleCount rises once per piece, and making the body kinematic keeps physics from
			// pulling it out of the slot.
			if (slotname == "detect1" && id1 == 0 && piecename == "piece1") {
				id1 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect2" && id2 == 0 && piecename == "piece2") {
				id2 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect3" && id3 == 0 && piecename == "piece3") {
				id3 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect4" && id4 == 0 && piecename == "piece4") {
				id4 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect5" && id5 == 0 && piecename == "piece5") {
				id5 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect6" && id6 == 0 && piecename == "piece6") {
				id6 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect7" && id7 == 0 && piecename == "piece7") {
				id7 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect8" && id8 == 0 && piecename == "piece8") {
				id8 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect9" && id9 == 0 && piecename == "piece9") {
				id9 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect10" && id10 == 0 && piecename == "piece10") {
				id10 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect11" && id11 == 0 && piecename == "piece11") {
				id11 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}
			if (slotname == "detect12" && id12 == 0 && piecename == "piece12") {
				id12 = 1;
				transform.position = col.transform.position;
				transform.localRotation = Quaternion.Euler (0, 0, 0);
				transform.localScale = new Vector3 (1, 1, 0);
				sprite.sortingOrder = sortingOrderBottom;
				rb.isKinematic = true;
				doEffect ();
			}







		}
	}
		

	void positionPiece() {
		// ScreenToWorldPoint reads z as the distance from the camera, so the cursor position is
		// placed 10 units in front of the main camera.
		transform.position = Camera.main.ScreenToWorldPoint ( new Vector3 ( x, y, 10.0f ) );
		transform.localRotation = Quaternion.Euler (0, 0, 0);
		transform.localScale = new Vector3 (1, 1, 0);
		// The top sorting order keeps the dragged piece drawn above the others.
		sprite.sortingOrder = sortingOrderTop;
	}
	void doEffect() {
		
		sprite.sortingOrder = sortingOrderBottom;


		// The effect is spawned at the slot position the piece was just moved to.
		Instantiate (effect, transform.position, transform.rotation);
		snd_match.Play();
		CS_PuzzleGlobal.gPuzzleCount = CS_PuzzleGlobal.gPuzzleCount + 1;
		// gPuzzleCount is shared by all pieces. Starting from 0, the twelfth placement makes it
		// 12, the first value above 11, and WinnerSound follows one second later.
		if (CS_PuzzleGlobal.gPuzzleCount > 11) {
			Invoke ("WinnerSound", 1.0f);
		}
	}

	void WinnerSound() {
		snd_winner.Play();
		// Status 5 also ends slot matching, which only runs in status 4.
		CS_PuzzleGlobal.gPuzzleStatus = 5;
	}

	void OnCollisionEnter2D(Collision2D col) 
	{
		// The pop sound plays only for collisions with objects tagged "floor".
		if (col.gameObject.tag == "floor") {
			snd_pop.Play();
		}
		pCondition = 1;
	}




}
