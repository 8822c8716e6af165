/*
 * Stand-in for the ad SDK's runtime classes: no ad network is reached. Loading an ad marks it
 * loaded and prints a line; showing an interstitial prints a line. Compiled into the game assembly,
 * beside the SDK's own enums and interfaces in src/GoogleMobileAds.
 */
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class BannerView
	{
		private string adUnitId;
		private AdPosition position;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.position = position;
		}

		public void LoadAd(AdRequest request)
		{
			Console.WriteLine("Ad: banner loaded (" + adUnitId + ", " + position + ")");
		}
	}

	public class InterstitialAd
	{
		private string adUnitId;
		private bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Console.WriteLine("Ad: interstitial loaded (" + adUnitId + ")");
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			loaded = false;
			Console.WriteLine("Ad: interstitial shown (" + adUnitId + ")");
		}
	}
}
