// Stand-in for the Appodeal ad SDK: shows no ad; keeps what the calls set up and prints each call.
using UnityEngine;

namespace AppodealAds.Unity.Api
{
	public static class Appodeal
	{
		static List<string> disabled = new();
		static int setUp;

		public static void disableNetwork(string network) => disabled.Add(network);

		public static void initialize(string appKey, int adTypes)
		{
			setUp |= adTypes;
			Engine.Log($"Appodeal set up {adTypes} without {string.Join(", ", disabled)}");
		}

		public static void show(int adTypes) => Engine.Log($"Appodeal show {adTypes} " + ((setUp & adTypes) == adTypes ? "shown" : "refused: not set up"));

		public static void hide(int adTypes) => Engine.Log($"Appodeal hide {adTypes}");
	}
}

// For the using in src/zamanbitti.cs.
namespace AppodealAds.Unity.Common { static class none { } }
