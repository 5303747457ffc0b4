/*
 * A behaviour whose Start and Update are empty, so it does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class failed : MonoBehaviour {	
	void Start () {

	}
	void Update () {
	}
}
