// Plain stand-in for the Google Mobile Ads SDK: only what AdCaller calls.
using System;

namespace GoogleMobileAds.Api {
	public enum AdSize { Banner }

	public enum AdPosition { Top }

	public class AdRequest {
		public class Builder {
			public AdRequest Build () {
				return new AdRequest();
			}
		}
	}

	public class BannerView {
		AdPosition position;

		public BannerView (string adUnitId, AdSize size, AdPosition position) {
			this.position = position;
		}

		public void LoadAd (AdRequest request) {
			Console.WriteLine("AdMob banner at " + position);
		}
	}

	public class InterstitialAd {
		bool loaded;

		public InterstitialAd (string adUnitId) {
		}

		/// <summary>
		/// Loaded at once here, while the SDK loads asynchronously and reports later.
		/// </summary>
		public void LoadAd (AdRequest request) {
			loaded = true;
			Console.WriteLine("AdMob interstitial loaded");
		}

		public bool IsLoaded () {
			return loaded;
		}

		public void Show () {
			loaded = false;
			Console.WriteLine("AdMob interstitial");
		}
	}
}
