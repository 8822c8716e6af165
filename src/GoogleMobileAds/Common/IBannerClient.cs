/*
 * Defines the contract a platform-specific banner implementation fulfils. A caller first builds
 * the view with CreateBannerView from an ad unit ID, size and AdPosition, since the other methods
 * act on that view; LoadAd then fetches content for an AdRequest, ShowBannerView and
 * HideBannerView toggle visibility, and DestroyBannerView releases it. Results come back through
 * the five events rather than return values, and only OnAdFailedToLoad carries its own argument
 * type.
 */
#region

using System;
using GoogleMobileAds.Api;

#endregion

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Being internal, it is visible only inside its own assembly, so implementations must live
    /// there too.
    /// </summary>
    internal interface IBannerClient
    {

        /// <summary>
        ///     Called when an ad request has successfully loaded.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        ///     Called when an ad request failed to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        ///     Called when an ad is clicked.
        /// </summary>
        event EventHandler<EventArgs> OnAdOpening;

        /// <summary>
        ///     Called when the user is about to return to the application after tapping on an ad.
        /// </summary>
        event EventHandler<EventArgs> OnAdClosed;

        /// <summary>
        ///     Called when an ad is about to cause the user to leave the application.
        /// </summary>
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        ///     Creates the banner view.
        /// </summary>
        ///     <param name="adUnitId">Ad unit ID.</param>
        ///     <param name="adSize">Ad size.</param>
        ///     <param name="position">Ad position.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        ///     Loads the ad.
        /// </summary>
        ///     <param name="request">Ad request.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        ///     Shows the banner view.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        ///     Hides the banner view.
        /// </summary>
        void HideBannerView();

        /// <summary>
        ///     Destroys the banner view.
        /// </summary>
        void DestroyBannerView();
    }
}
