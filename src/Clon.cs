using UnityEngine;

public class Clon : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Multiplying by deltaTime gives 30 degrees per second clockwise, independent of frame
		// rate.
		this.transform.Rotate(new Vector3(0,0,-30)*Time.deltaTime);
	}
}
