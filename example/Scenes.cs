// The example's build list, as the game's scenes would hold it: each method creates the named,
// blank objects (no art) that the scene's scripts need, with their tags, public arrays and
// references.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each method runs inside SceneManager's load with the loading flag set. Components added here
/// therefore wake only after the whole scene exists, so they can find each other in Awake.
/// </summary>
public static class Scenes
{
	// The vehicle the player picks: the garage car is tagged car + vehicle.
	static int vehicle;

	public static void Register (int pickedVehicle)
	{
		vehicle = pickedVehicle;
		// The order sets build indexes 0 to 3. The menu scripts load loadedLevel + 1, so each
		// screen leads to the next entry.
		SceneManager.SetBuildList (("Splash", Splash), ("MainMenu", MainMenu), ("LevelSelection", LevelSelection), ("Level", Level));
	}

	static void Splash ()
	{
		Make ("ads").AddComponent<AdInitialization> ();
	}

	static void MainMenu ()
	{
		Make ("remove ads").AddComponent<removeads> ();
		var garage = Make ("garage").AddComponent<carselection> ();
		// Index 0 is the next button and index 1 the back button, as Main and the tests read them.
		garage.sarBtn = new [] { Make ("next button"), Make ("back button") };
		// The first vehicle shows, so there is nothing to go back to.
		garage.sarBtn [1].SetActive (false);
		Make ("select button").AddComponent<vehiceselected> ();
		var paint = Make ("paint area").AddComponent<paintselection> ();
		paint.paintStickers = Many ("sticker", 6);
		paint.paintMaterials = Many ("material", 6);
		paint.selectbuttons = Many ("paint button", 12);
		paint.allLogos = Many ("logo", 6);
		// The car gets a Collider because the host passes its GetComponent<Collider>() to the
		// paint area's trigger.
		Make ("garage car", "car" + vehicle).AddComponent<Collider> ();
	}

	static void LevelSelection ()
	{
		// There are twenty locks, one for each level key that finish saves.
		Make ("level locks").AddComponent<unlocking> ().locks = Many ("lock", 20);
		Make ("level buttons").AddComponent<levelselection> ();
		var back = Make ("back button").AddComponent<back> ();
		back.click = Make ("click sound");
		back.click.AddComponent<AudioSource> ();
	}

	static void Level ()
	{
		var station = Make ("station").AddComponent<pumps> ();
		// Every spot is tagged park and carries finish. The spots sit 10 apart along x at z 50, so
		// the arrow's direction differs from spot to spot.
		station.positions = Many ("station spot", 12, "park");
		for (int i = 0; i < 12; i++) {
			station.positions [i].transform.position = new Vector3 (10 * i, 0, 50);
			station.positions [i].AddComponent<finish> ();
		}
		station.barriers = Many ("barrier", 7);
		station.radar = Many ("radar marker", 7);
		station.cngpumps = Many ("cng pump", 7);

		var spawner = Make ("bus spawner").AddComponent<spawnbus> ();
		spawner.buses = new GameObject [6];
		for (int i = 0; i < 6; i++) {
			// The buses are prefabs outside the scene. Instantiate copies rotatetires's fields as
			// they are, so a spawned copy's tyre arrays are these same prefab tyres.
			var bus = GameObject.Prefab ("bus" + (i + 1));
			bus.tag = "Player";
			bus.AddComponent<Collider> ();
			var tyres = bus.AddComponent<rotatetires> ();
			tyres.tires = Many (bus.name + " tyre", 4, prefab: true);
			tyres.watertires = Many (bus.name + " water tyre", 4, prefab: true);
			spawner.buses [i] = bus;
		}
		// The spawned bus is expected at this object's position.
		Make ("spawn point", "pos", z: -30);

		Make ("arrow").AddComponent<ArrowPointing> ();
		var gallon = Make ("gas gallon", x: 5);
		gallon.AddComponent<AudioSource> ();
		var fuel = Make ("fuel bar").AddComponent<Slider> ();
		// With maxValue at 100, the slider clamps any fuel value to 0 to 100.
		fuel.maxValue = 100;
		gallon.AddComponent<petrolgallon> ().sl = fuel;
		Make ("door", x: -5, z: 10).AddComponent<Animator> ().gameObject.AddComponent<door> ();
		Make ("water", "water", z: 20);
		var blast = Make ("blast point", z: 60).AddComponent<explossion> ();
		blast.truck = Make ("truck", "truck", z: 60);
		// The explosion is a prefab too, tagged so that its spawned copy can be found.
		blast.explossion2 = GameObject.Prefab ("explosion");
		blast.explossion2.tag = "explosion";
		Make ("lock opener", x: 10, z: 30).AddComponent<locksop> ();
		Make ("cheer").AddComponent<Animator> ().gameObject.AddComponent<wah> ();
		Make ("water surface").AddComponent<Renderer> ().gameObject.AddComponent<pani> ();
		Make ("spinning sign").AddComponent<rotatin> ().y = 2;
		Make ("spinning wheel").AddComponent<rotation> ().z = 3;
		Make ("level text").AddComponent<TEXTDEST> ();
		Make ("right button").AddComponent<right> ();
		Make ("back button").AddComponent<back1> ();
	}

	static GameObject Make (string name, string tag = "Untagged", float x = 0, float z = 0)
	{
		var o = new GameObject (name) { tag = tag };
		o.transform.position = new Vector3 (x, 0, z);
		return o;
	}

	static GameObject [] Many (string name, int count, string tag = "Untagged", bool prefab = false)
	{
		var all = new GameObject [count];
		for (int i = 0; i < count; i++) {
			// In the prefab branch the tag is ignored. Names get a space and the index, as in
			// "lock 0".
			all [i] = prefab ? GameObject.Prefab (name + " " + i) : Make (name + " " + i, tag);
		}
		return all;
	}
}
