/*
 * Starts with the four normal tires shown and the four water tires hidden, then swaps them while
 * touching a water-tagged collider.
 */
using UnityEngine;

public class rotatetires : MonoBehaviour {

	public GameObject[] tires;
	public GameObject[] watertires;

	void Start () {

		tires[0].SetActive (true);
		tires[1].SetActive (true);
		tires[2].SetActive (true);
		tires[3].SetActive (true);


		watertires[0].SetActive (false);
		watertires[1].SetActive (false);
		watertires[2].SetActive (false);
		watertires[3].SetActive (false);

	}

	void Update () {

	}
	/// <summary>
	/// Runs on every physics step of contact, and this script never swaps the tires back, so the
	/// water tires stay once shown.
	/// </summary>
	void OnCollisionStay(Collision other)
	{
		if (other.gameObject.tag == "water") {
		
			print ("int the from water");

			tires[0].SetActive (false);
			tires[1].SetActive (false);
			tires[2].SetActive (false);
			tires[3].SetActive (false);
		

			watertires[0].SetActive (true);
			watertires[1].SetActive (true);
			watertires[2].SetActive (true);
			watertires[3].SetActive (true);
		}
	}

}
