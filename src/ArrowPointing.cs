/*
 * Each frame finds an object tagged park and turns to face it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArrowPointing : MonoBehaviour {


	private Transform target;


	void Start () {

	}
	

	void Update () {
		target= GameObject.FindGameObjectWithTag("park").transform; 

		transform.LookAt(target);

	}
}
