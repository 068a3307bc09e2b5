/*
 * Integer enum: Unknown is 0, then Male is 1 and Female is 2.
 */
namespace GoogleMobileAds.Api
{
    public enum Gender : int
    {
        Unknown = 0,
        Male,
        Female
    }
}
