/*
 * Handles the animal screen's buttons: stepping gAnimalIndex between 1 and 18, playing clips from
 * AnimalName at audioTF, spawning the effect prefab, returning to TitlePage, and setting the
 * fun-fact and joke flags that the hover and text scripts read. Clip slots used: 0 click, 1–18 per
 * animal, 19 hover, 20 back, 21 open panel, 22 close panel, so the array needs at least 23
 * entries.
 */
using UnityEngine;

public class CS_AnimalUIController : MonoBehaviour {
	public AudioClip[]  AnimalName;
	public Transform audioTF;
	public GameObject effect;
	public Transform effectTP;

	// Use this for initialization
	void Start () {
	
	}

	public void next123button () {
		// Capped at 18. When already at 18 the index stays put, but the click, the name clip and
		// the effect still play.
		if (CS_LCglobals.gAnimalIndex < 18) {
			CS_LCglobals.gAnimalIndex++;
		} else {
			CS_LCglobals.gAnimalIndex = 18;
		}
		AudioSource.PlayClipAtPoint (AnimalName[0], audioTF.transform.position, 0.3f);
		AudioSource.PlayClipAtPoint (AnimalName[CS_LCglobals.gAnimalIndex], audioTF.transform.position, 1.0f);
		// The effect takes effectTP's x and y but this object's z.
		Instantiate (effect, new Vector3 (effectTP.transform.position.x, effectTP.transform.position.y, transform.position.z), transform.rotation);
	}

	public void previous123button () {
		// The floor is 1: from 3 the index goes to 2, and from 2 or below it is set to 1.
		if (CS_LCglobals.gAnimalIndex > 2) {
			CS_LCglobals.gAnimalIndex--;
		} else {
			CS_LCglobals.gAnimalIndex = 1;
		}
		AudioSource.PlayClipAtPoint (AnimalName[0], audioTF.transform.position, 0.3f);
		AudioSource.PlayClipAtPoint (AnimalName[CS_LCglobals.gAnimalIndex], audioTF.transform.position, 1.0f);
		Instantiate (effect, new Vector3 (effectTP.transform.position.x, effectTP.transform.position.y, transform.position.z), transform.rotation);
	}

	public void BacktoMenu () {
		AudioSource.PlayClipAtPoint (AnimalName[20], audioTF.transform.position, 0.3f);
		Fader.Instance.FadeIn(1.0f).LoadLevel("TitlePage").FadeOut(0.2f);
	}

	public void MouseEnter() {
		AudioSource.PlayClipAtPoint (AnimalName[19], audioTF.transform.position, 0.3f);
	}

	public void FunFact () {
		// A nonzero status also blocks the hover animation in CS_AnimalImage until HideFunFact
		// sets it back to 0.
		CS_LCglobals.gFunFactStatus = 1;
		AudioSource.PlayClipAtPoint (AnimalName[21], audioTF.transform.position, 0.3f);
	}

	public void HideFunFact () {
		CS_LCglobals.gFunFactStatus = 0;
		AudioSource.PlayClipAtPoint (AnimalName[22], audioTF.transform.position, 0.3f);
	}

	public void Jokes () {
		CS_LCglobals.gJokeStatus = 1;
		AudioSource.PlayClipAtPoint (AnimalName[21], audioTF.transform.position, 0.3f);
	}

	public void HideJokes () {
		CS_LCglobals.gJokeStatus = 0;
		AudioSource.PlayClipAtPoint (AnimalName[22], audioTF.transform.position, 0.3f);
	}
}
