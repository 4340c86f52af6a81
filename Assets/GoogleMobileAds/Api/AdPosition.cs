namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum position. Use with BannerView.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Position top
        /// </summary>
        Top,

        /// <summary>
        /// Position bottom
        /// </summary>
        Bottom
    }
}
