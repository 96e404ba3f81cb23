/*
 * Stand-in for the Google Mobile Ads plugin (GoogleMobileAds.Api), beside the three of its files
 * that stand in src/GoogleMobileAds/Api; only the members the game's scripts call. No network: an
 * ad is loaded once LoadAd is called (a banner then shows), and Show opens a loaded ad.
 */
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        // The app id the SDK was last initialised with.
        public static string appId;

        public static void Initialize(string appId)
        {
            MobileAds.appId = appId;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public string adUnitId { get; private set; }
        public AdPosition position { get; private set; }
        public bool loaded { get; private set; }
        public bool shown { get; private set; }

        // A banner shows as soon as its ad has loaded; Show shows it again.
        public void LoadAd(AdRequest request)
        {
            loaded = true;
            shown = true;
        }

        public void Show()
        {
            shown = loaded;
        }
    }

    public class InterstitialAd
    {
        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        // Interstitials loaded in this run, for the host to count.
        public static int adsLoaded;

        public string adUnitId { get; private set; }
        public bool opened { get; private set; }
        bool loaded;

        public event EventHandler<EventArgs> OnAdOpening;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            adsLoaded++;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // An interstitial is shown once: opening it uses it up.
        public void Show()
        {
            if (!loaded)
                return;
            loaded = false;
            opened = true;
            if (OnAdOpening != null)
                OnAdOpening(this, EventArgs.Empty);
        }
    }

    public class RewardBasedVideoAd
    {
    }

    public class CustomNativeTemplateAd
    {
    }
}
