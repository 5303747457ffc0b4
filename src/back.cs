/*
 * A "back" press plays the click sound, loads MainMenu and requests and shows a StartApp ad; other
 * strings do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class back : MonoBehaviour {
	public GameObject click;
	void Start () {

	}

	void Update () {
	}
	
	public void buttonpressed(string s)
	{
		
		if (s == "back") {
			
			click.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("MainMenu");
			StartApp.StartAppWrapper.loadAd ();
			StartApp.StartAppWrapper.showAd ();

		}
			
	}
		
}
