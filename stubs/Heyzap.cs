// Stand-in for the Heyzap ads SDK: no ad service is reached; each call writes one console line.
using System;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;
		internal static bool started;

		public static void Start (string publisher_id, int options)
		{
			started = true;
			Console.WriteLine ("heyzap: started, publisher " + publisher_id);
		}
	}

	public static class HZInterstitialAd
	{
		public static void Fetch ()
		{
			Console.WriteLine (HeyzapAds.started ? "heyzap: interstitial fetched" : "heyzap: interstitial not fetched: not started");
		}
	}
}
