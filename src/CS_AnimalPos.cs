/*
 * Each frame sets local x to -15 × (gAnimalIndex − 1) and keeps y and z, so index 1 gives 0 and
 * index 3 gives -30.
 */
using UnityEngine;

public class CS_AnimalPos : MonoBehaviour {
	private float posX;

	void Start () {


}
	
	// Update is called once per frame
	void Update () {
		posX = -15.0f * (CS_LCglobals.gAnimalIndex - 1);
		Vector3 newPosition = new Vector3(posX, this.transform.localPosition.y, this.transform.localPosition.z);
		this.transform.localPosition = newPosition;
}
}
