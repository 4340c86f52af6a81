namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Google Mobile Ads adlistener interface. This interface defines the delegate
    /// from underlying platform.
    /// </summary>
    internal interface IAdListener
    {
        void FireAdLoaded();

        /// <summary>
        /// The failure reason arrives only as a plain string message.
        /// </summary>
        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();      

        void FireAdLeftApplication();
    }
}
