// Stand-in for the AdMob plug-in (namespace admob): no ad service is reached. It keeps the state
// that its calls imply and writes one console line per call.
using System;
using System.Collections.Generic;

namespace admob
{
	public enum AdPosition
	{
		MIDDLE_CENTER,
		BOTTOM_LEFT
	}

	public class AdSize
	{
		/// <summary>
		/// The size the plug-in works out itself.
		/// </summary>
		public static readonly AdSize custom = new AdSize (0, 0);

		public readonly int width, height;

		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Admob
	{
		static Admob instance;
		bool started, interstitialReady;
		readonly HashSet<string> banners = new HashSet<string> ();

		public static Admob Instance () => instance ??= new Admob ();

		/// <summary>
		/// The app starts anew: nothing started, loaded or shown.
		/// </summary>
		public static void Reset ()
		{
			instance = null;
		}

		public void initAdmob (string bannerID, string fullID)
		{
			started = true;
			Log ($"started, banner {bannerID}, interstitial {fullID}");
		}

		/// <summary>
		/// Loads only once initAdmob has run.
		/// </summary>
		public void loadInterstitial ()
		{
			interstitialReady = started;
			Log (started ? "interstitial loaded" : "interstitial not loaded: not started");
		}

		public bool isInterstitialReady ()
		{
			Log ("interstitial ready: " + interstitialReady);
			return interstitialReady;
		}

		public void showInterstitial ()
		{
			Log (interstitialReady ? "interstitial shown" : "no interstitial to show");
			interstitialReady = false;
		}

		public void showBannerRelative (AdSize size, AdPosition position, int marginY, string instanceName)
		{
			banners.Add (instanceName);
			Log ($"banner {instanceName} shown at {position}");
		}

		public void showNativeBannerRelative (AdSize size, AdPosition position, int marginY, string nativeID, string instanceName)
		{
			banners.Add (instanceName);
			Log ($"native banner {instanceName} ({size.width} x {size.height}) shown at {position}");
		}

		public void removeBanner (string instanceName)
		{
			Log (banners.Remove (instanceName) ? $"banner {instanceName} removed" : $"no banner {instanceName} to remove");
		}

		public void removeNativeBanner (string instanceName)
		{
			Log (banners.Remove (instanceName) ? $"native banner {instanceName} removed" : $"no native banner {instanceName} to remove");
		}

		static void Log (string line)
		{
			Console.WriteLine ("admob: " + line);
		}
	}
}
