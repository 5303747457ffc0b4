/*
 * Only holds a public int count; Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class counter : MonoBehaviour {


	public int count;
	void Start () {
	}

	void Update () {
	}
}
