// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): no ad service is reached; each
// call writes one console line.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Initialize (string gameId)
		{
			Console.WriteLine ("unityads: started, game " + gameId);
		}
	}
}
