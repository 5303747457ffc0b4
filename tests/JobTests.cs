/*
 * Each test starts the app through Host's Fresh, Start or StartLevel, plays one scenario, and
 * checks the objects, statics and console lines the game's scripts leave behind. Fresh clears
 * Admob, saved prefs and the console and re-registers the build list. Time.now, Time.timeScale and
 * the scripts' own statics carry over from earlier tests, so a test that depends on one sets it
 * first. Lines counts exact console lines, so an expected count of 1 also means the message was
 * written only once.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using admob;
using Xunit;
using static Host;

/// <summary>
/// One test a job of ../shared/jobs.md, through the game's scripts as the example's scenes join them.
/// </summary>
public class JobTests
{
	[Fact]
	public void Splash_shows_its_ads_then_the_main_menu_after_6_s ()
	{
		// The scale is set to 0 beforehand, so the later check for 1 shows the splash put it back.
		Time.timeScale = 0f;
		AdInitialization.SplAdmob = true;
		Fresh ();
		// This runs after Fresh, which discards the Admob instance, so that the banner exists for
		// the splash to remove.
		Admob.Instance ().showNativeBannerRelative (new AdSize (1, 1), AdPosition.BOTTOM_LEFT, 0, "id", "Native2");
		Load ("Splash");
		// "removed" is written only for a banner that was shown; otherwise the line reads "no
		// native banner".
		Assert.Equal (1, Lines ("admob: native banner Native2 removed"));
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (1, Lines ("admob: interstitial shown"));
		Assert.Equal (1, Lines ("unityads: started, game UNITY_ADS_GAME_ID"));
		Assert.Equal (1, Lines ("heyzap: interstitial fetched"));
		Assert.Equal (1, Lines ("startapp: ad loaded"));
		// Load has already run two frames; 5.8 s more stays short of 6 s, and 0.2 s more passes
		// it.
		Run (5.8f);
		Assert.Equal ("Splash", Application.loadedLevelName);
		Run (0.2f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		// The count is still 1, so leaving the splash showed no second interstitial.
		Assert.Equal (1, Lines ("admob: interstitial shown"));
		Assert.Equal (1, Lines ("admob: banner defaultBanner removed"));
	}

	[Fact]
	public void Main_menu_takes_down_the_native_banners ()
	{
		Fresh ();
		Admob.Instance ().showNativeBannerRelative (new AdSize (1, 1), AdPosition.BOTTOM_LEFT, 0, "id", "Native2");
		Admob.Instance ().showNativeBannerRelative (new AdSize (1, 1), AdPosition.BOTTOM_LEFT, 0, "id", "Native3");
		Load ("MainMenu");
		Assert.Equal (1, Lines ("admob: native banner Native2 removed"));
		Assert.Equal (1, Lines ("admob: native banner Native3 removed"));
	}

	[Fact]
	public void Back_buttons_go_to_the_main_menu_with_an_ad ()
	{
		Start ("LevelSelection");
		Find<back> ().buttonpressed ("back");
		Assert.True (Find<back> ().click.GetComponent<AudioSource> ().isPlaying);
		// The first frame's end loads the scene, and the second frame starts its scripts.
		Run (2f / 60);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.Equal (1, Lines ("startapp: ad shown"));
		// StartLevel calls Fresh, which swaps in a new console, so the next count of 1 covers only
		// the Level's back button.
		StartLevel ();
		Find<back1> ().buttonpressed ("back");
		Run (2f / 60);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.Equal (1, Lines ("startapp: ad shown"));
	}

	[Fact]
	public void Browsing_moves_between_the_vehicles ()
	{
		Start ("MainMenu");
		var garage = Find<carselection> ();
		garage.onpressedbutton ("next");
		Assert.Equal (1, carselection.loadedVehicle);
		Assert.Equal (new [] { 0, 1 }, On (garage.sarBtn));
		garage.onpressedbutton ("back");
		Assert.Equal (0, carselection.loadedVehicle);
		Assert.Equal (new [] { 0 }, On (garage.sarBtn));
	}

	[Fact]
	public void Chosen_vehicle_drives_in_the_level ()
	{
		Start ("MainMenu");
		Find<carselection> ().onpressedbutton ("next");
		Find<vehiceselected> ().buttonpressed ("select");
		// One frame is enough, because the load happens at that frame's end.
		Run (1f / 60);
		Find<levelselection> ().buttonpressed ("1");
		Run (1f / 60);
		// Vehicle index 1 becomes counter 2, which spawns buses[1], named bus2 plus the (Clone)
		// suffix that Instantiate adds.
		Assert.Equal ("bus2(Clone)", Bus.name);
		Assert.Equal (GameObject.FindGameObjectWithTag ("pos").transform.position, Bus.transform.position);
	}

	[Fact]
	public void Paint_shop_shows_the_car_buttons_and_one_paint_set ()
	{
		// Vehicle 2 makes Scenes tag the garage car car2.
		Start ("MainMenu", 2);
		var paint = Find<paintselection> ();
		var car = GameObject.FindGameObjectWithTag ("car2");
		Enter (paint.gameObject, car);
		Assert.Equal (new [] { 2, 7 }, On (paint.selectbuttons));
		paint.buttons ("2");
		Assert.Equal (new [] { 1 }, On (paint.paintStickers));
		Assert.Equal (new [] { 1 }, On (paint.paintMaterials));
		Assert.Equal (new [] { 1 }, On (paint.allLogos));
	}

	[Fact]
	public void Chosen_level_is_laid_out ()
	{
		Start ("LevelSelection");
		Find<levelselection> ().buttonpressed ("14");
		Run (2f / 60);
		var station = Find<pumps> ();
		Assert.Equal (new [] { 2 }, On (station.positions));
		Assert.Equal (new [] { 0, 1, 3, 4, 5, 6 }, On (station.barriers));
		Assert.Equal (new [] { 5 }, On (station.radar));
		Assert.Equal (new [] { 2, 5 }, On (station.cngpumps));
	}

	[Fact]
	public void A_level_key_opens_its_lock ()
	{
		Fresh ();
		// "three" is the third key finish saves, so it should hide lock index 2. It is set after
		// Fresh clears the prefs and before the scene reads them.
		PlayerPrefs.SetInt ("three", 3);
		Load ("LevelSelection");
		var locks = Find<unlocking> ().locks;
		Assert.False (locks [2].activeSelf);
		Assert.Equal (19, On (locks).Length);
	}

	[Fact]
	public void Reaching_the_station_blows_up_the_truck ()
	{
		// It is set true before the load, so the next assert shows finish.Start clears it.
		finish.istrue = true;
		StartLevel ();
		var blast = Find<explossion> ();
		Assert.False (finish.istrue);
		Assert.NotNull (GameObject.FindGameObjectWithTag ("truck"));
		Enter (GameObject.FindGameObjectWithTag ("park"), Bus);
		Assert.True (finish.istrue);
		Assert.Null (GameObject.FindGameObjectWithTag ("truck"));
		var explosion = GameObject.FindGameObjectWithTag ("explosion");
		Assert.Equal (blast.transform.position, explosion.transform.position);
		// Retagging the first blast means any explosion found after 0.5 s would have to be a new
		// one.
		explosion.tag = "seen";
		Run (0.5f);
		Assert.Null (GameObject.FindGameObjectWithTag ("explosion"));
	}

	[Fact]
	public void Lock_opener_cheers_for_6_s ()
	{
		StartLevel ();
		var cheer = Find<wah> ();
		Enter (Find<locksop> ().gameObject, Bus);
		Assert.True (cheer.anim.GetBool ("ok"));
		// The flag must still be set at 5.9 s and cleared by 6.1 s.
		Run (5.9f);
		Assert.True (locksop.istrue);
		Run (0.2f);
		Assert.False (locksop.istrue);
	}

	[Fact]
	public void Gallon_fills_the_fuel ()
	{
		StartLevel ();
		var gallon = Find<petrolgallon> ();
		Enter (gallon.gameObject, Bus);
		Assert.Equal (100f, gallon.sl.value);
		Assert.True (gallon.GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void Door_opens_for_the_bus ()
	{
		StartLevel ();
		var door = Find<door> ();
		Assert.False (door.anim.enabled);
		Enter (door.gameObject, Bus);
		Assert.True (door.anim.enabled);
	}

	[Fact]
	public void Water_swaps_the_tyres ()
	{
		StartLevel ();
		var tyres = Bus.GetComponent<rotatetires> ();
		Assert.Equal (4, On (tyres.tires).Length);
		Assert.Empty (On (tyres.watertires));
		// The message alone swaps the tyres; no frame is run.
		Bus.SendMessage ("OnCollisionStay", new Collision (GameObject.FindGameObjectWithTag ("water")));
		Assert.Empty (On (tyres.tires));
		Assert.Equal (4, On (tyres.watertires).Length);
	}

	[Fact]
	public void Right_button_steers_while_held ()
	{
		StartLevel ();
		Find<right> ().OnPointerDown (new PointerEventData ());
		Assert.True (right.rightrotate);
		Find<right> ().OnPointerUp (new PointerEventData ());
		Assert.False (right.rightrotate);
	}

	[Fact]
	public void Arrow_faces_the_station_spot ()
	{
		StartLevel (14);
		var arrow = Find<ArrowPointing> ().transform;
		var to = GameObject.FindGameObjectWithTag ("park").transform.position - arrow.position;
		var length = MathF.Sqrt (to.x * to.x + to.y * to.y + to.z * to.z);
		var faces = arrow.rotation * Vector3.forward;
		// Only x and z are compared, to three decimals.
		Assert.Equal (to.x / length, faces.x, 3);
		Assert.Equal (to.z / length, faces.z, 3);
	}

	[Fact]
	public void Water_texture_scrolls ()
	{
		StartLevel ();
		Run (1f);
		var offset = Find<pani> ().rend.material.GetTextureOffset ("_MainTex");
		Assert.Equal (0f, offset.x);
		// Time.time keeps counting across all the tests in the run, so the expectation uses the
		// current clock rather than 1 s.
		Assert.Equal (-Time.time * 0.5f, offset.y, 4);
	}

	[Fact]
	public void Props_spin_by_their_angles_each_frame ()
	{
		StartLevel ();
		var sign = Find<rotatin> ().transform;
		var wheel = Find<rotation> ().transform;
		var faced = sign.rotation * Vector3.forward;
		var up = wheel.rotation * new Vector3 (0, 1, 0);
		Run (1f / 60);
		var faces = sign.rotation * Vector3.forward;
		var upNow = wheel.rotation * new Vector3 (0, 1, 0);
		// One frame after the level starts, the angle between the old and new axes is the
		// per-frame turn.
		Assert.Equal (2f, Angle (faced, faces), 2);
		Assert.Equal (3f, Angle (up, upNow), 2);
	}

	[Fact]
	public void Level_text_goes_after_3_s ()
	{
		StartLevel ();
		// The text must still exist at 2.9 s and be gone by 3.1 s.
		Run (2.9f);
		Assert.NotNull (Find<TEXTDEST> ());
		Run (0.2f);
		Assert.Null (Find<TEXTDEST> ());
	}

	/// <summary>
	/// Rounding can push the dot product of two unit vectors just past 1, where Acos returns NaN,
	/// so it is clamped first.
	/// </summary>
	static float Angle (Vector3 a, Vector3 b) => MathF.Acos (Math.Clamp (a.x * b.x + a.y * b.y + a.z * b.z, -1f, 1f)) * 180f / MathF.PI;
}
