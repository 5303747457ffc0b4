// The example host: plays the engine's part for one run of the game, as a player would play it,
// and prints what each script did, read from the objects themselves.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

/// <summary>
/// Main plays one run in a fixed order. Each step finds its objects in the scene that the earlier
/// steps loaded, so reordering steps leaves FindObjectOfType returning null.
/// </summary>
public static class Program
{
	/// <summary>
	/// This is the length of one frame. Run steps in whole frames of this size, and Main's short
	/// waits are multiples of it.
	/// </summary>
	const float frame = 1f / 60f;
	/// <summary>
	/// This counts the frames stepped so far across all scenes. The spinning-prop prints subtract
	/// levelStart from it to get how many Updates the level's scripts have had.
	/// </summary>
	static int frames;

	public static int Main (string [] args)
	{
		// Both arguments must parse as integers; otherwise Main returns exit code 2 before
		// anything is registered.
		if (args.Length != 2 || !int.TryParse (args [0], out var vehicle) || !int.TryParse (args [1], out var level)) {
			Console.Error.WriteLine ("usage: dotnet run --project example -- VEHICLE LEVEL   (for instance -- 2 14)");
			return 2;
		}
		// Register must come first. LoadLevel only records a pending index, and the next Step
		// builds that scene from the registered list.
		Scenes.Register (vehicle);
		Application.LoadLevel (0);
		// The two waits straddle the 6 s mark, so the first print should still read Splash and the
		// second MainMenu.
		Run (5.9f);
		Console.WriteLine ($"splash: {Application.loadedLevelName} after {Time.time:F1} s");
		Run (0.2f);
		Console.WriteLine ($"splash: {Application.loadedLevelName} after {Time.time:F1} s");

		// Main menu: browse to the vehicle, drive it into the paint area, paint it and pick it.
		var garage = Object.FindObjectOfType<carselection> ();
		// This presses next vehicle − 1 times from the first vehicle, and stops early once the
		// next button turns off. For example, vehicle 3 takes two presses and leaves loadedVehicle
		// at 2.
		for (int i = 1; i < vehicle && garage.sarBtn [0].activeSelf; i++) {
			garage.onpressedbutton ("next");
		}
		// loadedVehicle counts from 0, so 1 is added to print the vehicle number that was passed
		// in.
		Console.WriteLine ($"garage: vehicle {carselection.loadedVehicle + 1} shown; next button on {garage.sarBtn [0].activeSelf}, back button on {garage.sarBtn [1].activeSelf}");
		var paint = Object.FindObjectOfType<paintselection> ();
		var car = GameObject.FindGameObjectWithTag ("car" + vehicle);
		// There is no physics, so the paint area is told directly that the garage car's collider
		// entered it.
		paint.gameObject.SendMessage ("OnTriggerEnter", car.GetComponent<Collider> ());
		Console.WriteLine ($"paint shop: {car.tag} in, paint buttons {Which (paint.selectbuttons)} on");
		paint.buttons ("2");
		Console.WriteLine ($"paint shop: paint 2 pressed, sticker {Which (paint.paintStickers)}, material {Which (paint.paintMaterials)} and logo {Which (paint.allLogos)} on");
		// Select stores the vehicle number in a static and loads the next build entry,
		// LevelSelection. The two frames that follow load that scene and start its scripts.
		Object.FindObjectOfType<vehiceselected> ().buttonpressed ("select");
		Run (2 * frame);
		var locks = Object.FindObjectOfType<unlocking> ().locks;
		// Which numbers the locks from 1 here, so the printed values are level numbers.
		Console.WriteLine ($"{Application.loadedLevelName}: locks of levels {Which (locks, false, 1)} hidden");

		// The level number goes through int.Parse into levelselection.counter, which stays
		// readable after the Level scene replaces this one.
		Object.FindObjectOfType<levelselection> ().buttonpressed (level.ToString ());
		// The level loads at the end of the next frame; its scripts update from the frame after.
		var levelStart = frames + 1;
		Run (2 * frame);
		var station = Object.FindObjectOfType<pumps> ();
		// Only the barriers are listed by their off entries; the other arrays list what is on.
		Console.WriteLine ($"{Application.loadedLevelName} {levelselection.counter}: station spot {Which (station.positions)}, barrier {Which (station.barriers, false)} off, radar marker {Which (station.radar)}, pumps {Which (station.cngpumps)} on");
		// The six bus prefabs live outside the scene, so the tag search can only find the copy
		// spawned for the picked vehicle.
		var bus = GameObject.FindGameObjectWithTag ("Player");
		Console.WriteLine ($"bus: {bus.name} for vehicle {vehiceselected.counter} at the spawn point {bus.transform.position}");

		var steer = Object.FindObjectOfType<right> ();
		steer.OnPointerDown (new PointerEventData ());
		var held = right.rightrotate;
		steer.OnPointerUp (new PointerEventData ());
		Console.WriteLine ($"right button: steering {held} while held, {right.rightrotate} once released");
		// All twelve spots carry the park tag, but the search skips inactive objects, so it
		// returns the one spot the level left on.
		var spot = GameObject.FindGameObjectWithTag ("park");
		var arrow = Object.FindObjectOfType<ArrowPointing> ().transform;
		Console.WriteLine ($"arrow at {arrow.position}: faces {arrow.rotation * Vector3.forward}, towards {spot.name} at {spot.transform.position}");

		var gallon = Object.FindObjectOfType<petrolgallon> ();
		var fuel = gallon.sl.value;
		Enter (bus, gallon.gameObject);
		Console.WriteLine ($"gas gallon: fuel {fuel} before, {gallon.sl.value} of {gallon.sl.maxValue} after; sound playing {gallon.GetComponent<AudioSource> ().isPlaying}");
		var door = Object.FindObjectOfType<door> ();
		var opened = door.anim.enabled;
		Enter (bus, door.gameObject);
		Console.WriteLine ($"door: animator on {opened} before the bus, {door.anim.enabled} after");
		var water = GameObject.FindGameObjectWithTag ("water");
		var tyres = bus.GetComponent<rotatetires> ();
		Console.WriteLine ($"tyres: {Which (tyres.tires)} and water tyres {Which (tyres.watertires)} on before the water");
		// The bus is moved into the water and told it is touching it; one frame then passes.
		bus.transform.position = water.transform.position;
		bus.SendMessage ("OnCollisionStay", new Collision (water));
		Run (frame);
		Console.WriteLine ($"tyres: {Which (tyres.tires)} and water tyres {Which (tyres.watertires)} on in the water");

		var cheer = Object.FindObjectOfType<wah> ();
		Enter (bus, Object.FindObjectOfType<locksop> ().gameObject);
		Console.WriteLine ($"lock opener: flag {locksop.istrue}, cheer trigger ok set {cheer.anim.GetBool ("ok")}");
		var cheered = Time.time;
		// The clock starts after the trigger frame. 6.1 s runs past the 6 s the cheer lasts, so
		// the flag should read false again.
		Run (6.1f);
		Console.WriteLine ($"lock opener: flag {locksop.istrue} after {Time.time - cheered:F2} s of cheering, timer back to {cheer.timee:F2}");

		// Entering the spot runs finish, which sets finish.istrue and saves the level's key. That
		// saved key is what hides this level's lock in the last print.
		Enter (bus, spot);
		var explosion = GameObject.FindGameObjectWithTag ("explosion");
		Console.WriteLine ($"{spot.name}: finished {finish.istrue}; truck gone {GameObject.FindGameObjectWithTag ("truck") == null}; {explosion?.name} at {explosion?.transform.position}");

		var surface = Object.FindObjectOfType<pani> ();
		Console.WriteLine ($"water surface: texture offset {surface.rend.material.GetTextureOffset ("_MainTex")} at {Time.time:F2} s");
		// frames − levelStart is the number of Update calls the level's scripts have had.
		Console.WriteLine ($"spinning sign: faces {Object.FindObjectOfType<rotatin> ().transform.rotation * Vector3.forward} after {frames - levelStart} frames of 2 degrees about y");
		Console.WriteLine ($"spinning wheel: up is {Object.FindObjectOfType<rotation> ().transform.rotation * new Vector3 (0, 1, 0)} after {frames - levelStart} frames of 3 degrees about z");
		Console.WriteLine ($"level text: gone {Object.FindObjectOfType<TEXTDEST> () == null}");

		Object.FindObjectOfType<back1> ().buttonpressed ("back");
		Run (2 * frame);
		Console.WriteLine ($"back button: {Application.loadedLevelName}");
		// Selecting again reloads LevelSelection. Its lock script reads the prefs saved at the
		// station, which survive scene loads because they are kept in a static dictionary.
		Object.FindObjectOfType<vehiceselected> ().buttonpressed ("select");
		Run (2 * frame);
		locks = Object.FindObjectOfType<unlocking> ().locks;
		Console.WriteLine ($"{Application.loadedLevelName}: locks of levels {Which (locks, false, 1)} hidden");
		return 0;
	}

	// Steps frames of 1/60 s until that many seconds have passed.
	static void Run (float seconds)
	{
		// Stopping half a frame early absorbs float drift in t. Run(5.9f) steps exactly 354
		// frames, and Run(2 * frame) exactly two.
		for (float t = 0; t < seconds - frame / 2; t += frame) {
			SceneManager.Step (frame);
			frames++;
		}
	}

	// The host's physics: the bus moves into the object's trigger, then a frame passes.
	static void Enter (GameObject bus, GameObject trigger)
	{
		// Moving the bus first puts it where physics would have it when the trigger fires.
		bus.transform.position = trigger.transform.position;
		// Trigger scripts receive the bus's Collider and check its object's Player tag.
		trigger.SendMessage ("OnTriggerEnter", bus.GetComponent<Collider> ());
		// The frame lets Update-driven reactions and due Invokes run before Main reads the
		// results.
		Run (frame);
	}

	// The numbers of the objects that are on (or off), counted from first.
	static string Which (GameObject [] all, bool on = true, int first = 0)
	{
		// This keeps the indexes whose activeSelf equals on and adds first to each. With locks 3
		// and 7 hidden and first 1, the result is "4 8"; if nothing matches, it returns none.
		var found = Enumerable.Range (0, all.Length).Where (i => all [i].activeSelf == on).Select (i => (i + first).ToString ());
		return found.Any () ? string.Join (" ", found) : "none";
	}
}
