/*
 * Requests Google Mobile Ads interstitials and an optional banner when the scene starts. Start
 * loads an interstitial and shows it once it has loaded. If ShowBannerBool is set, it then builds
 * a banner at the top or bottom according to isOnTop and shows it. The ad objects are static, so a
 * later instance destroys and replaces the ones already held. The singleton reference is assigned
 * only after this ad setup.
 */
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;
using UnityEngine;

public class AddManager : MonoBehaviour
{

    public static AddManager _UiAdInstance;
    public string androidGameId = "YOUR_ANDROID_GAME_ID";
    public string bannerAdId;
    public string interstitialAdId;
    private static BannerView bannerView;
    private static InterstitialAd interstitial;

    public bool isOnTop;
    public bool ShowBannerBool;
    private bool testMode;

    public int _watchVideoReward;
    // Use this for initialization
    void Start()
    {
        loadInt();
        interstitial.OnAdLoaded += (sender, args) => MyShowInter();
        if (ShowBannerBool)
        {
            MyBan();
            Debug.Log("Access");
            // MyBan must run first, because it assigns bannerView, which is null until then.
            bannerView.Show();
        }


        _UiAdInstance = this;
    }


    // Update is called once per frame
    void Update()
    {
    }

    public void MyBan()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        if (isOnTop)
        {
            bannerView = new BannerView(bannerAdId, AdSize.Banner, AdPosition.Top);
            AdRequest request = new AdRequest.Builder().Build();
            bannerView.LoadAd(request);
        }
        else
        {
            bannerView = new BannerView(bannerAdId, AdSize.Banner, AdPosition.Bottom);
            AdRequest request = new AdRequest.Builder().Build();
            bannerView.LoadAd(request);
        }
    }

    void onInterstitialEvent(object sender, System.EventArgs args)
    {
        print("OnAdLoaded event received.");

    }
    public void loadInt()
    {
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(interstitialAdId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);

    }

    public void MyShowInter()
    {
            // When the ad hasn't loaded, a new InterstitialAd replaces the pending one and nothing
            // is shown on this call.
            if (interstitial.IsLoaded())
            {
                interstitial.Show();
                interstitial.OnAdOpening += onInterstitialEvent;
            }
            else//if disiinternet and add not laod then load add again and no add will shoow 
            {
                loadInt();
            }
    }
    public void ShowRewardedAd()
    {
    }
}
