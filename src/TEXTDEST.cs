using UnityEngine;

public class TEXTDEST : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The delay is in scaled seconds, so it pauses while Time.timeScale is 0.
		Destroy (gameObject, 3);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
