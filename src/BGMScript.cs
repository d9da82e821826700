/*
 * Keeps one copy of this object alive across scene loads; any later copy destroys itself in Awake.
 */
using UnityEngine;



public class BGMScript : MonoBehaviour {

	private static BGMScript instance = null;
	public static BGMScript Instance
	{
		get{
			if(instance == null){
				instance = (BGMScript) FindObjectOfType(typeof(BGMScript));
			}
			return instance;
		}
	}
	// Use this for initialization
	void Awake () {
		if (Instance != this) {
			Destroy(gameObject);
		} else {
			DontDestroyOnLoad(gameObject);
		}
	}
}
