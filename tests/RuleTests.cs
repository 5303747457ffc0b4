/*
 * Xunit facts that check the game's branch rules by driving scenes through the static Host
 * helpers: ad startup, out-of-range levels, garage browsing, paint triggers, lock keys, back
 * buttons and trigger filtering. Each test begins with Fresh, Start or StartLevel, then loads
 * scenes, advances time with Run and reads state back through Find and On. The results of On are
 * compared either by count or against the indices expected. Some assertions also read the captured
 * console text and PlayerPrefs keys.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class RuleTests
{
	[Fact]
	public void Bought_ad_removal_starts_no_ads ()
	{
		Fresh ();
		PlayerPrefs.SetInt ("ADSUNLOCK", 1);
		Load ("Splash");
		// 6.1 seconds of play lets Splash hand over to MainMenu, so the ad checks cover everything
		// logged during the splash.
		Run (6.1f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.DoesNotContain ("admob: started", console.ToString ());
		Assert.DoesNotContain ("startapp: started", console.ToString ());
		Assert.Equal (0, Lines ("admob: interstitial shown"));
	}

	[Fact]
	public void A_level_outside_1_to_20_leaves_the_scene_as_built ()
	{
		// 0 and 21 sit just outside 1 to 20, so both should leave all 12 positions and 7 of each
		// other group shown.
		foreach (var level in new [] { 0, 21 }) {
			StartLevel (level);
			var station = Find<pumps> ();
			Assert.Equal (12, On (station.positions).Length);
			Assert.Equal (7, On (station.barriers).Length);
			Assert.Equal (7, On (station.radar).Length);
			Assert.Equal (7, On (station.cngpumps).Length);
		}
	}

	[Fact]
	public void Browsing_hides_the_next_button_at_the_last_vehicle ()
	{
		Start ("MainMenu");
		var garage = Find<carselection> ();
		// Three presses from the first vehicle reach index 3, where only button 1 stays shown; one
		// press back shows button 0 again.
		garage.onpressedbutton ("next");
		garage.onpressedbutton ("next");
		garage.onpressedbutton ("next");
		Assert.Equal (3, carselection.loadedVehicle);
		Assert.Equal (new [] { 1 }, On (garage.sarBtn));
		garage.onpressedbutton ("back");
		Assert.Equal (new [] { 0, 1 }, On (garage.sarBtn));
	}

	[Fact]
	public void Each_car_shows_its_own_buttons_and_leaving_hides_everything ()
	{
		Start ("MainMenu");
		var paint = Find<paintselection> ();
		var car = GameObject.FindGameObjectWithTag ("car1");
		// Row n-1 holds the two select buttons expected for tag car n, so car3 shows buttons 3 and
		// 8.
		int [] [] pairs = { new [] { 0, 1 }, new [] { 2, 7 }, new [] { 3, 8 }, new [] { 4, 9 }, new [] { 5, 10 }, new [] { 6, 11 } };
		for (int n = 1; n <= 6; n++) {
			car.tag = "car" + n;
			Enter (paint.gameObject, car);
			Assert.Equal (pairs [n - 1], On (paint.selectbuttons));
			paint.buttons (n.ToString ());
			// Exiting with the same collider must hide the select buttons, stickers, materials and
			// logos, whichever car was chosen.
			paint.gameObject.SendMessage ("OnTriggerExit", car.GetComponent<Collider> ());
			Assert.Empty (On (paint.selectbuttons));
			Assert.Empty (On (paint.paintStickers));
			Assert.Empty (On (paint.paintMaterials));
			Assert.Empty (On (paint.allLogos));
		}
	}

	[Fact]
	public void A_key_holding_another_number_leaves_its_lock ()
	{
		Fresh ();
		// Both keys hold numbers other than the ones that open their locks, so all 20 locks stay
		// shown.
		PlayerPrefs.SetInt ("one", 2);
		PlayerPrefs.SetInt ("twnty", 19);
		Load ("LevelSelection");
		Assert.Equal (20, On (Find<unlocking> ().locks).Length);
	}

	[Fact]
	public void Back_buttons_ignore_any_other_string ()
	{
		Start ("LevelSelection");
		Find<back> ().buttonpressed ("Back");
		Run (1f / 60);
		Assert.Equal ("LevelSelection", Application.loadedLevelName);
		Assert.False (Find<back> ().click.GetComponent<AudioSource> ().isPlaying);
		StartLevel ();
		Find<back1> ().buttonpressed ("");
		Run (1f / 60);
		Assert.Equal ("Level", Application.loadedLevelName);
		Assert.DoesNotContain ("startapp", console.ToString ());
	}

	[Fact]
	public void Finishing_a_level_opens_just_its_lock ()
	{
		// Inside 1 to 20, reaching the park removes only lock level-1, so level 5 hides lock 4 and
		// leaves 19. Outside that range, all 20 locks remain.
		for (int level = 0; level <= 21; level++) {
			StartLevel (level);
			Enter (GameObject.FindGameObjectWithTag ("park"), Bus);
			Load ("LevelSelection");
			var shown = On (Find<unlocking> ().locks);
			Assert.Equal (level >= 1 && level <= 20 ? 19 : 20, shown.Length);
			Assert.DoesNotContain (level - 1, shown);
		}
	}

	[Fact]
	public void Only_the_player_sets_off_the_triggers ()
	{
		StartLevel (3);
		// A bare collider that is not the player enters every trigger and touches the bus. It must
		// leave the slider, door animator, static flags, the level key and all four tyres
		// unchanged.
		var stranger = new GameObject ("stranger");
		stranger.AddComponent<Collider> ();
		var gallon = Find<petrolgallon> ();
		var door = Find<door> ();
		var tyres = Bus.GetComponent<rotatetires> ();
		Enter (gallon.gameObject, stranger);
		Enter (door.gameObject, stranger);
		Enter (Find<locksop> ().gameObject, stranger);
		Enter (GameObject.FindGameObjectWithTag ("park"), stranger);
		Bus.SendMessage ("OnCollisionStay", new Collision (stranger));
		Assert.Equal (0f, gallon.sl.value);
		Assert.False (door.anim.enabled);
		Assert.False (locksop.istrue);
		Assert.False (finish.istrue);
		Assert.Equal (0, PlayerPrefs.GetInt ("three"));
		Assert.Equal (4, On (tyres.tires).Length);
	}
}
