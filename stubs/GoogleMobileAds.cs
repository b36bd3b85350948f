// Stand-in for the mobile-ads plug-in's API types that src/GoogleMobileAds/Common/IAdLoaderClient.cs
// names; nothing calls them, so they are empty.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }
}
