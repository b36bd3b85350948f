using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Client for one custom native template ad. Keys passed to GetText and GetImageByteArray are
    /// asset names, as listed by GetAvailableAssetNames.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Gets the template id of the current native ad.
        string GetTemplateId();

        // Gets an image asset as a byte array that corresponds
        // to the key passed in.
        byte[] GetImageByteArray(string key);

        // Gets a list of all the available asset names in the native ad.
        List<string> GetAvailableAssetNames();

        // Gets a string asset that corresponds to the key passed in.
        string GetText(string key);

        // Triggers a custom action on a native ad.
        void PerformClick(string assetName);

        // Records a custom impression on a native ad.
        void RecordImpression();
    }
}
