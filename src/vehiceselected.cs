using UnityEngine;

public class vehiceselected : MonoBehaviour {

	/// <summary>
	/// Static, so spawnbus can still read it once the level has loaded: 1 to 6 spawns buses[0] to
	/// buses[5].
	/// </summary>
	public static int counter;

	public void buttonpressed (string s)
	{
		if (s == "select") {
			// carselection counts its vehicles from 0.
			counter = carselection.loadedVehicle + 1;
			Application.LoadLevel (Application.loadedLevel + 1);
		}
	}
}
