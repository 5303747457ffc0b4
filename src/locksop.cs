using UnityEngine;

public class locksop : MonoBehaviour {

	/// <summary>
	/// Read and cleared by wah.
	/// </summary>
	public static bool istrue;

	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player") {
			istrue = true;
		}
	}
}
