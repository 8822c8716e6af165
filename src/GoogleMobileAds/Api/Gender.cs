#region


#endregion

namespace GoogleMobileAds.Api
{
    /// <summary>
    ///     The available gender values that can be set on an <see cref="AdRequest" />.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        ///     Indicates that the publisher does not know the visitor's gender.
        /// </summary>
        Unknown,
        /// <summary>
        ///     Indicates that the visitor is male.
        /// </summary>
        Male,
        /// <summary>
        ///     Indicates that the visitor is female.
        /// </summary>
        Female
    }
}
