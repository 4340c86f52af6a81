// Stand-in for the Google Mobile Ads plugin's interstitial and its ad network: every request is
// filled at once, with no network, and the viewer closes a shown ad straight away.
using System;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		// How many interstitials have been shown in this run.
		public static int shownCount;
		private readonly string adUnitId;
		private bool loaded;

		public event EventHandler<EventArgs> AdClosed;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		// Releases the ad: it is no longer loaded.
		public void Destroy()
		{
			loaded = false;
		}

		public void Show()
		{
			if (!loaded)
				return;
			loaded = false;
			shownCount++;
			Console.WriteLine("[ad] interstitial shown: " + adUnitId);
			if (AdClosed != null)
				AdClosed(this, EventArgs.Empty);
		}
	}
}
