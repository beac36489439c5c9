using UnityEngine;

public class GiraObstaculo : MonoBehaviour {
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Turns 30 degrees per second counterclockwise; deltaTime keeps speed frame-rate
        // independent.
        this.transform.Rotate(new Vector3(0, 0, 30) * Time.deltaTime);
    }
}
