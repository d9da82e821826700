using UnityEngine;

public class CS_settingBarController : MonoBehaviour {

	private Animator anim;
	/// <summary>
	/// 1 means show was last triggered. Each change of gShowBar fires one trigger, not one per
	/// frame.
	/// </summary>
	private int pCondition;
	
	private void Awake()	{
		//for speed
		anim = GetComponent<Animator> ();
	}
	
	// Use this for initialization
	void Start () {
		pCondition = 0; //• start at zero condition
	}
	
	// Update is called once per frame
	void Update () {
		
		//** WHEN HIDE BUTTON IS PRESSED
		if(globalCS.gShowBar == 0)
			if(pCondition == 1) {
				anim.SetTrigger("trigger_hide");
				pCondition = 0;
			}
		
		//** WHEN SHOW BUTTON IS PRESSED
		if(globalCS.gShowBar == 1)
			if(pCondition == 0) {
				anim.SetTrigger("trigger_show");
				pCondition = 1;
			}
		
	}
}
