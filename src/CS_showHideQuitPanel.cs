using UnityEngine;

public class CS_showHideQuitPanel : MonoBehaviour {

	private Animator anim;
	/// <summary>
	/// 1 means show was last triggered, so each change of gQuit fires once.
	/// </summary>
	private int pCondition;
	
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(globalCS.gQuit == 1)
			if(pCondition == 0) {
			anim.SetTrigger("trigger_show");
			pCondition = 1;
			}
		
		if(globalCS.gQuit == 0)
			if(pCondition == 1) {
			anim.SetTrigger("trigger_hide");
			pCondition = 0;
			}
		
	}
}
