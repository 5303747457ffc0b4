/*
 * When a Player-tagged object enters the trigger, plays this object's sound and sets slider sl to
 * 100.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class petrolgallon : MonoBehaviour
{
	public Slider sl;
	void Start ()
	{
		
	}
	void Update ()
	{
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			GetComponent<AudioSource>().Play();
			sl.value = 100;

		}
	}
}
