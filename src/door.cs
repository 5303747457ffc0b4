/*
 * Keeps the Animator off until an object tagged Player enters the trigger, then enables it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class door : MonoBehaviour
{
	public Animator anim;
	void Start () {

		anim = GetComponent<Animator>();
		anim.enabled = false;

	}
		
	void Update () {
	}

	void OnTriggerEnter(Collider hit)
	{
		
		if (hit.gameObject.tag == "Player")
		{

			anim.enabled = true;
		}
	}

}
