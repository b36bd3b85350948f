using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines ad loader client functions that are common for all the ad types.
    public interface IAdLoaderClient
    {
        // Called when the current ad loader receives an ad.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Raised when the ad loader fails to receive an ad.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Loads an ad using the ad loader.
        void LoadAd(AdRequest request);
    }
}
