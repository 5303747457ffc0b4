using UnityEngine;
using UnityEngine.UI;

public class ArrowPointing : MonoBehaviour {


	private GameObject target;
	private Transform plyr;


	void Start () {

	}
	

	/// <summary>
	/// The target is looked up every frame, so a newly tagged park object is picked up. If none
	/// exists, .transform on null throws.
	/// </summary>
	void Update () {
		plyr= GameObject.FindGameObjectWithTag("park").transform; 

		transform.LookAt(plyr);

	}
}
