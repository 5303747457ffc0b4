using UnityEngine;

public class levelselection : MonoBehaviour {

	/// <summary>
	/// Static, so pumps and finish can still read it once the level has loaded.
	/// </summary>
	public static int counter;

	/// <summary>
	/// Each level button passes its level number.
	/// </summary>
	public void buttonpressed (string s)
	{
		counter = int.Parse (s);
		Application.LoadLevel (Application.loadedLevel + 1);
	}
}
