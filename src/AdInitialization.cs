/*
 * Runs a splash-style scene that starts the ad libraries, shows one interstitial once it is ready
 * and moves to the next scene in build order after six seconds. The static SplAdmob flag, cleared
 * in Awake, stops further interstitial attempts once one has been shown.
 */
using UnityEngine;
using admob;

public class AdInitialization : MonoBehaviour {
	public static bool SplAdmob = false;


	void Awake () {
		Admob.Instance ().removeNativeBanner ("Native2");
		Time.timeScale = 1f;
		SplAdmob = false;
		Invoke ("ShowNextLevel", 6f);

		// GetInt returns 0 when ADSUNLOCK was never saved, so ads start unless a nonzero value was
		// stored.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
			
			admob.Admob.Instance().initAdmob("ca-app-pub-0000000000000000/1111111111", "ca-app-pub-0000000000000000/2222222222");// Banner, Interstitial 
			admob.Admob.Instance().loadInterstitial();
			admob.Admob.Instance().showBannerRelative(AdSize.custom,AdPosition.MIDDLE_CENTER, 0, "defaultBanner");
			admob.Admob.Instance().showNativeBannerRelative( new admob.AdSize(280, 225),AdPosition.BOTTOM_LEFT,0, "ca-app-pub-0000000000000000/3333333333", "Native2");

			UnityEngine.Advertisements.Advertisement.Initialize ("UNITY_ADS_GAME_ID");

			Heyzap.HeyzapAds.Start("HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
			Heyzap.HZInterstitialAd.Fetch();

			StartApp.StartAppWrapper.init ();
			StartApp.StartAppWrapper.loadAd ();
		}
	}

	void Update () {
		// Asks for a new load every frame until an interstitial is ready.
		if (!SplAdmob) {
			if (admob.Admob.Instance ().isInterstitialReady ()) {
				admob.Admob.Instance ().showInterstitial ();
				SplAdmob = true;
			} else {
				admob.Admob.Instance ().loadInterstitial ();
			}
		}
	}

	void ShowNextLevel()
	{
		Application.LoadLevel (Application.loadedLevel + 1);
		admob.Admob.Instance().removeBanner("defaultBanner");
	}

	void ShowInterstitial () {
		if (admob.Admob.Instance ().isInterstitialReady ()) {
			admob.Admob.Instance ().showInterstitial ();
			admob.Admob.Instance ().loadInterstitial ();
			SplAdmob = true;
		}
	}

		}
