using System;
using System.IO;
using System.Linq;
using admob;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the engine's part for the tests on the example's build list, as the example does.
/// </summary>
static class Host
{
	const float frame = 1f / 60f;

	/// <summary>
	/// What the ad stand-ins wrote since the app started.
	/// </summary>
	public static StringWriter console;

	/// <summary>
	/// The app starts anew: no ads started, no saved prefs, and the garage car is that vehicle's.
	/// </summary>
	public static void Fresh (int vehicle = 1)
	{
		Admob.Reset ();
		PlayerPrefs.DeleteAll ();
		console = new StringWriter ();
		Console.SetOut (console);
		Scenes.Register (vehicle);
	}

	/// <summary>
	/// Loads the scene and steps until its scripts have started.
	/// </summary>
	public static void Load (string scene)
	{
		Application.LoadLevel (scene);
		Run (2 * frame);
		Assert.Equal (scene, Application.loadedLevelName);
	}

	public static void Start (string scene, int vehicle = 1)
	{
		Fresh (vehicle);
		Load (scene);
	}

	/// <summary>
	/// The level scene, for that level and vehicle, as the selection screens would leave it.
	/// </summary>
	public static void StartLevel (int level = 1, int vehicle = 1)
	{
		levelselection.counter = level;
		vehiceselected.counter = vehicle;
		Start ("Level");
	}

	public static void Run (float seconds)
	{
		for (float t = 0; t < seconds - frame / 2; t += frame) {
			SceneManager.Step (frame);
		}
	}

	public static T Find<T> () where T : Component => UnityEngine.Object.FindObjectOfType<T> ();

	public static GameObject Bus => GameObject.FindGameObjectWithTag ("Player");

	/// <summary>
	/// The host's physics: the object enters the trigger, then a frame passes.
	/// </summary>
	public static void Enter (GameObject trigger, GameObject other)
	{
		trigger.SendMessage ("OnTriggerEnter", other.GetComponent<Collider> ());
		Run (frame);
	}

	public static int Lines (string line) => console.ToString ().Split (Environment.NewLine).Count (l => l == line);

	/// <summary>
	/// The indexes of the objects that are on.
	/// </summary>
	public static int [] On (GameObject [] all) => Enumerable.Range (0, all.Length).Where (i => all [i].activeSelf).ToArray ();
}
