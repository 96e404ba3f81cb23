/*
 * Stand-in for the Google Mobile Ads plugin (GoogleMobileAds.Api), beside the three of its files
 * that stand in src/GoogleMobileAds/Api; only the members the game's scripts call. No network: a
 * banner loads and shows when LoadAd is called; an interstitial's LoadAd is answered at the end of
 * the frame, as a reply from the ad server would come later, and raises OnAdLoaded. Show opens a
 * loaded ad; Destroy releases an ad.
 */
using System;
using UnityEngine;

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

        public void Destroy()
        {
            loaded = false;
            shown = false;
        }
    }

    public class InterstitialAd
    {
        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        // Interstitials opened in this run, for the host to count.
        public static int adsOpened;

        public string adUnitId { get; private set; }
        public bool opened { get; private set; }
        bool loaded;
        bool destroyed;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<EventArgs> OnAdOpening;

        public void LoadAd(AdRequest request)
        {
            Engine.Reply(() =>
            {
                if (destroyed)
                    return;
                loaded = true;
                if (OnAdLoaded != null)
                    OnAdLoaded(this, EventArgs.Empty);
            });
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
            adsOpened++;
            if (OnAdOpening != null)
                OnAdOpening(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            destroyed = true;
            loaded = false;
        }
    }

    public class RewardBasedVideoAd
    {
    }

    public class CustomNativeTemplateAd
    {
    }
}
