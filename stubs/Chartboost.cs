// Plain stand-in for the Chartboost SDK: only what AdCaller calls.
using System;

namespace ChartboostSDK {
	public enum CBLocation { Default, HomeScreen }

	public static class Chartboost {
		public static void cacheInterstitial (CBLocation location) {
			Console.WriteLine("Chartboost caches " + location);
		}

		public static void showInterstitial (CBLocation location) {
			Console.WriteLine("Chartboost interstitial at " + location);
		}
	}
}
