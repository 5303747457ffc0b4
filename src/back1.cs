/*
 * A "back" press loads the MainMenu scene, then loads and shows a StartApp ad; any other string is
 * ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class back1 : MonoBehaviour {

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void buttonpressed(string s)
	{
		
		if (s == "back") {
			Application.LoadLevel ("MainMenu");
			StartApp.StartAppWrapper.loadAd ();
			StartApp.StartAppWrapper.showAd ();
		}

	}
	
}
