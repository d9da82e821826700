/*
 * SpellIt plays the clip picked by the shared index CS_LCglobals.gAnimalIndex at audioTF, so that
 * index must fall within SpellName.
 */
using UnityEngine;

public class CS_SpellManager : MonoBehaviour {

	public AudioClip[] SpellName ;
	public Transform audioTF ;
	public GameObject effect ;
	public Transform effectTP ;

	// Use this for initialization
	void Start () {
		
	}
	
	public void SpellIt()
	{
		AudioSource.PlayClipAtPoint (SpellName[ CS_LCglobals.gAnimalIndex ], audioTF.transform.position, 1f) ;
	}
}
