using UnityEngine;

public class wah : MonoBehaviour {

	public Animator anim;
	public float timee;
	void Start () {
		anim=GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {
		// While the shared flag is set, the trigger fires every frame until more than six seconds
		// have built up, and then the flag and the timer are cleared.
		if (locksop.istrue == true) {

			timee+=Time.deltaTime;
				
			anim.SetTrigger ("ok");
			if(timee> 6)
			{
				locksop.istrue = false;
				timee = 0;
			}



				}
	
	}
}
