/*
 * Names the six screen anchors that CreateBannerView accepts for placing a banner.
 */
#region


#endregion

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
