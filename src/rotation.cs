/*
 * Rotates the object each frame by the integer Euler angles x, y, z in degrees.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class rotation : MonoBehaviour {

	public int x,y,z;


	void Start () {

	}

	void Update () {
		transform.Rotate (x,y,z);
	}

}
