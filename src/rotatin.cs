using UnityEngine;

public class rotatin : MonoBehaviour {

	public float x;
	public float y;
	public float z;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Turns by x, y, z degrees every frame, so the speed follows frame rate.
		transform.Rotate (x, y, z);
	}
}
