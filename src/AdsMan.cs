/*
 * Initializes Google Mobile Ads with the serialized app id and offers button handlers that request
 * a bottom banner or load an interstitial and show it once it has loaded.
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
        interstitial.OnAdLoaded += (sender, args) => interstitial.Show();

        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    public void RequestBanner()
    {
        // Each call destroys and replaces bannerView, so only the newest banner stays.
        if (this.bannerView != null)
        {
            this.bannerView.Destroy();
        }
        this.bannerView = new BannerView(bannerid, AdSize.Banner, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }


}
