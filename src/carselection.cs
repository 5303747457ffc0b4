/*
 * Tracks the shown vehicle index in the static loadedVehicle, stepped by "next" and "back"
 * presses, and toggles the two sarBtn buttons so that index 0 hides sarBtn[1] and index 3 hides
 * sarBtn[0].
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class carselection : MonoBehaviour {

	public static int loadedVehicle=0;
	public GameObject[] sarBtn; 
	public static bool isCameraCall;

	void Start () {
		// Each scene start resets the index to the first vehicle.
		loadedVehicle = 0;
	}

	void Update () {

	}

	public void onpressedbutton (string s)
	{
		if (s == "next") {

			loadedVehicle++;


			Debug.Log ("loadvehicle" + loadedVehicle);

			if (loadedVehicle == 3) {
				sarBtn [0].SetActive (false);
				sarBtn [1].SetActive (true);

			} else {
				sarBtn [0].SetActive (true);
				sarBtn [1].SetActive (true);

			}

		}
		if (s == "back") {
		
			loadedVehicle--;

			Debug.Log ("loadvehicle" + loadedVehicle);

			if (loadedVehicle == 0) {
				sarBtn [0].SetActive (true);
				sarBtn [1].SetActive (false);

			} else {
				sarBtn [0].SetActive (true);
				sarBtn [1].SetActive (true);

			}

		}

		
	}
}
