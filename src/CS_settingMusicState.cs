using UnityEngine;
using UnityEngine.UI;

public class CS_settingMusicState : MonoBehaviour {

	/// <summary>
	/// 1 means the off sprite was last set. Starting at 0 leaves the inspector sprite until music
	/// is first off.
	/// </summary>
	private int pCondition;
	private	Image	myImageComponent;
	
	public	Sprite	musicOn;
	public	Sprite	musicOff;
	
	
	// Use this for initialization
	void Start () {
		pCondition = 0; //• start at zero condition
		myImageComponent = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		
		//** WHEN ON MUSIC STATE
		if(globalCS.gMusicState == 1)
			if(pCondition == 1) {
			myImageComponent.sprite = musicOn;
			pCondition = 0;
		}
		
		//** WHEN OFF MUSIC STATE
		if(globalCS.gMusicState == 0)
			if(pCondition == 0) {
			myImageComponent.sprite = musicOff;
			pCondition = 1;
		}		
		
		
	}
}
