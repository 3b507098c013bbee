// Plain stand-in for the Heyzap SDK: only what AdCaller calls.
using System;
using System.Collections.Generic;

public static class HZVideoAd {
	static HashSet<string> fetched = new HashSet<string>();

	/// <summary>
	/// Available at once here; the SDK fetches asynchronously.
	/// </summary>
	public static void fetch (string tag) {
		fetched.Add(tag);
		Console.WriteLine("Heyzap video fetched");
	}

	public static bool isAvailable (string tag) {
		return fetched.Contains(tag);
	}

	public static void show (string tag) {
		fetched.Remove(tag);
		Console.WriteLine("Heyzap video");
	}
}

public static class HZInterstitialAd {
	public static void show (string tag) {
		Console.WriteLine("Heyzap interstitial");
	}
}
