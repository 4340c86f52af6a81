namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Indicating the gender of the user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Gender of the user is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// Male gender.
        /// </summary>
        Male,

        /// <summary>
        /// Female gender.
        /// </summary>
        Female
    }
}
