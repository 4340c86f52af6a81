// Stand-in for the Google Mobile Ads plugin's ad request and ad size.
namespace GoogleMobileAds.Api
{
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

	// Named by the project's banner client interface; nothing in the game makes a banner.
	public class AdSize
	{
	}
}
