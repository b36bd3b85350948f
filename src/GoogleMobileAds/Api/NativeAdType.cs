using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// Enumerates the types of <c>NativeAd</c>.
    public enum NativeAdType
    {
        /// Represents custom template ad format.
        CustomTemplate
    }
}
