// Stand-in for the StartApp ads SDK: no ad service is reached; each call writes one console line.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		static bool adLoaded;

		public static void init ()
		{
			Console.WriteLine ("startapp: started");
		}

		public static void loadAd ()
		{
			adLoaded = true;
			Console.WriteLine ("startapp: ad loaded");
		}

		public static void showAd ()
		{
			Console.WriteLine (adLoaded ? "startapp: ad shown" : "startapp: no ad to show");
			adLoaded = false;
		}
	}
}
