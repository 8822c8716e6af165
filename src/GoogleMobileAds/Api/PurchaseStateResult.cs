/*
 * Declares two ways an app can take over in-app purchase handling, with no behaviour of its own.
 * On the custom path an ICustomInAppPurchaseProcessor receives an ICustomInAppPurchase and reports
 * the outcome back through RecordResolution with a PurchaseResolutionType. On the default path an
 * IDefaultInAppPurchaseProcessor answers IsValidPurchase for a product ID and receives an
 * IInAppPurchaseResult for a completed purchase, on which it can call FinishPurchase. The default
 * path also supplies an AndroidPublicKey string.
 */
#region

using GoogleMobileAds.Common;

#endregion

namespace GoogleMobileAds.Api
{
    public interface ICustomInAppPurchase
    {
        /// <summary>
        ///     The ID of the purchased product.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        ///     Records how this purchase was resolved.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }

    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        ///     Called when an item has been purchased.
        /// </summary>
        ///     <param name="purchase">An object that holds information from the purchase.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }

    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        ///     Called when an item has been purchased.
        /// </summary>
        ///     <param name="result">An object that holds information from the purchase.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        ///     Verify a purchase is valid.
        /// </summary>
        ///     <param name="sku">The product ID of the purchase.</param>
        bool IsValidPurchase(string sku);

        string AndroidPublicKey { get;  }
    }


    public interface IInAppPurchaseResult
    {
        /// <summary>
        ///     The ID of the purchased product.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        ///     Provides your application the opportunity to request Google Play finish this purchase.
        /// </summary>
        void FinishPurchase();
    }

    /// <summary>
    ///     Indicates the state of the purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failure is the first member, so an unset PurchaseResolutionType reads as Failure.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
