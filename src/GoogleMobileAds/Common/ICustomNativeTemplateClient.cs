using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform-side handle on one loaded custom native template ad. Image and text assets are
    /// looked up by string key, and GetAvailableAssetNames lists the keys the ad holds.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Gets the template id.
        /// </summary>
        /// <returns>The template id.</returns>
        string GetTemplateId();

        /// <summary>
        /// Gets the byte array for the UIImage keyed by the given string.
        /// </summary>
        /// <returns>The image as a byte array.</returns>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets the list of string keys corresponding to all available assets.
        /// </summary>
        /// <returns>The list of string keys.</returns>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Gets the string value for a string keyed by the given string.
        /// </summary>
        /// <returns>The string value.</returns>
        string GetText(string key);

        /// <summary>
        /// Programmatically performs a click on the ad asset corresponding to the
        /// provided key.
        /// </summary>
        /// <param name="assetName">Asset name.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// Records a custom impression on the native ad.
        /// </summary>
        void RecordImpression();
    }
}
