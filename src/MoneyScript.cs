/*
 * Keeps the coin balance on screen in step with PlayerPrefs. On first run Start seeds
 * "PlayerMoneySave" with 50 and writes a marker string. Awake and every Update copy
 * "PlayerMoneySave" into "PlayerMoney" and into both Text labels. An interstitial is also
 * requested on Start and can be shown with MyShowInter.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class MoneyScript : MonoBehaviour
{
    public Text MoneyDisplay;

    private int startingMoney = 50;
    int CollectionMoney;
    public int _watchVideoReward;
    public Text garageMoneydisplay;
    bool testMode;

    private RewardBasedVideoAd rewardBasedVideo;
    private RewardBasedVideoAd rewardbasedVideoad;
    string Firststring = string.Empty;

    public string interstitialAdId;
    private static InterstitialAd interstitial;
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
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            interstitial.OnAdOpening += onInterstitialEvent;
        }
        else
        {
            loadInt();
        }
    }

    void onInterstitialEvent(object sender, System.EventArgs args)
    {
        print("OnAdLoaded event received.");
    }


    // Start is called before the first frame update
    void Start()
    {
        loadInt();
        Firststring = PlayerPrefs.GetString("playerString");
        // GetString returns an empty string for a missing key, so this branch runs only until
        // "playerString" has been stored once.
        if (Firststring == string.Empty)
        {
            CollectionMoney = startingMoney;
            PlayerPrefs.SetString("playerString", "days");
            PlayerPrefs.SetInt("PlayerMoneySave", CollectionMoney);
        }
    }

    void Awake()
    {
        // Awake runs before Start, so on a fresh install the labels first show 0. The seeded 50
        // appears after the next Update.
        UpdationMoney();
    }
    void Update()
    {
        UpdationMoney();
    }
    public void UpdationMoney()
    {
        // "PlayerMoneySave" holds the balance, and "PlayerMoney" is rewritten from it every frame.
        CollectionMoney = PlayerPrefs.GetInt("PlayerMoneySave");
        PlayerPrefs.SetInt("PlayerMoney", CollectionMoney);

        MoneyDisplay.text = CollectionMoney.ToString();
        garageMoneydisplay.text = CollectionMoney.ToString();
    }

}
