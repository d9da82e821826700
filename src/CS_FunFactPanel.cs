using UnityEngine;

public class CS_FunFactPanel : MonoBehaviour {

	// Use this for initialization
	Animator anim;
	int pCondition;
	void Start () {
		pCondition = 0;
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// pCondition remembers whether the panel is shown, so each trigger fires once per change
		// of gFunFactStatus.
		if (CS_LCglobals.gFunFactStatus == 1 && pCondition == 0) {
			anim.SetTrigger ("trigger_show");
			pCondition = 1;
		}
		if (CS_LCglobals.gFunFactStatus == 0 && pCondition == 1) {
			anim.SetTrigger ("trigger_hide");
			pCondition = 0;
		}
	}
}
