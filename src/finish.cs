using UnityEngine;

public class finish : MonoBehaviour {

	public static bool istrue;

	// The keys that unlocking reads, levels 1 to 20 in order.
	static readonly string[] keys = {
		"one", "two", "three", "for", "fiv", "six", "svn", "et", "nine", "ten",
		"elvn", "twlve", "thrten", "forten", "fiftn", "sixten", "svntn", "etn", "nintn", "twnty"
	};

	void Start () {
		// Static fields survive scene loads, so the flag is cleared here for each visit.
		istrue = false;
	}

	/// <summary>
	/// The Player reaching this spot finishes the level and saves it for the level selection
	/// screen. A level outside 1 to 20 saves nothing.
	/// </summary>
	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player") {
			istrue = true;
			if (levelselection.counter >= 1 && levelselection.counter <= 20) {
				PlayerPrefs.SetInt (keys [levelselection.counter - 1], levelselection.counter);
			}
		}
	}
}
