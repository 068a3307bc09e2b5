/*
 * Native ad kinds; CustomTemplate is the only value, equal to 0.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate
    }
}
