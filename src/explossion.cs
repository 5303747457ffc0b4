using UnityEngine;
using UnityEngine.SceneManagement;

public class explossion : MonoBehaviour {

	public GameObject explossion2;
	public GameObject truck;
	void Start () {
	}

	void Update () {
	
		// Runs every frame while the flag stays true, so a new explosion is spawned on each of
		// those frames.
		if (finish.istrue) {
			Destroy (truck);
			Instantiate (explossion2, transform.position, transform.rotation);
		}
	}
}
