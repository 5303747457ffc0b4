using UnityEngine;
using UnityEngine.SceneManagement;

public class explossion : MonoBehaviour {

	public GameObject explossion2;
	public GameObject truck;
	void Start () {
	}

	void Update () {
	
		// The flag stays true, so once the explosion is spawned this script stops updating.
		if (finish.istrue) {
			Destroy (truck);
			Instantiate (explossion2, transform.position, transform.rotation);
			enabled = false;
		}
	}
}
