/*
 * Initializes Google Mobile Ads with the serialized app id and offers button handlers that request
 * a bottom banner or load an interstitial.
 */
using GoogleMobileAds.Api;
using UnityEngine;
public class AdsMan : MonoBehaviour
{
    public static AdsMan Instance;
    private BannerView bannerView;

 


    [SerializeField]
    string appid;

    [SerializeField]
    string bannerid;

    [SerializeField]
    string regularad;

    public void Awake()
    {
        // The first instance to wake keeps Instance; later ones still initialize the SDK but
        // aren't referenced.
        if(Instance == null)
        {
            Instance = this;
        }
        MobileAds.Initialize(appid);
    }

    public void OnclickShowBanner()
    {
        RequestBanner();
    }
    public void OnclickShoowAd()
    {
        RequestRegularAd();
    }

    public void RequestRegularAd()
    {
        InterstitialAd interstitial = new InterstitialAd(regularad);

        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    public void RequestBanner()
    {
        // Each call replaces bannerView, so the field only tracks the newest banner.
        this.bannerView = new BannerView(bannerid, AdSize.Banner, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }


}
