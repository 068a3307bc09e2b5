// Stand-in for the part of the Google Mobile Ads Unity plugin's API that the game's scripts use; an ad
// service is not rebuilt. No network: a load is filled at once with a blank ad, unless
// MobileAds.YuklemeBasarisiz is set (only a test or the example sets it), when it fails through
// OnAdFailedToLoad. Showing a rewarded video plays it to its end and raises OnAdRewarded.
// MobileAds.GosterilenReklam counts the ads shown, for a test to read.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static bool YuklemeBasarisiz;
        public static int GosterilenReklam;

        public static void Initialize(string appId)
        {
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class Reward : EventArgs
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class InterstitialAd
    {
        bool yuklendi;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request) => yuklendi = !MobileAds.YuklemeBasarisiz;
        public bool IsLoaded() => yuklendi;
        public void Destroy() => yuklendi = false;

        public void Show()
        {
            if (yuklendi)
            {
                yuklendi = false;
                MobileAds.GosterilenReklam++;
            }
        }
    }

    public class RewardBasedVideoAd
    {
        bool yuklendi;

        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public bool IsLoaded() => yuklendi;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            yuklendi = !MobileAds.YuklemeBasarisiz;
            if (!yuklendi)
            {
                OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs());
            }
        }

        public void Show()
        {
            if (yuklendi)
            {
                yuklendi = false;
                MobileAds.GosterilenReklam++;
                OnAdRewarded?.Invoke(this, new Reward());
            }
        }
    }
}
