/*
 * Handles the main menu's buttons: it opens and closes the settings, credits, profile and exit
 * panels, swaps between two cameras for the credits view, loads the tutorial and career scenes,
 * and quits the app. It also shows a Google Mobile Ads interstitial on the way back from the
 * credits. Start requests the first ad and writes PlayerProfileSystem as 1, the flag that
 * ProfilePanelAcess reads. CarSelection changes that flag to 2 in the garage and back to 1 on the
 * main panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
public class ButtonAccessScipt : MonoBehaviour
{
    public GameObject SettingPanel;
    public GameObject CreditPanel;
    public GameObject allmenuLevel;
    public GameObject PROFILEpanel;
    public GameObject EXITPANEL;
    public GameObject Camera1;
    public GameObject Camera2;
    private bool iscarPanel;
    private bool isupgradepanel;
    private bool isSkinpanel;
    [Header ("Profile setting")]
    public GameObject StartingPanel;


    public string bannerAdId;
    public string interstitialAdId;
    /// <summary>
    /// Static, so every instance of this class shares one ad; loadInt destroys whatever this holds
    /// before assigning a new one, so it holds at most one ad object at a time.
    /// </summary>
    static InterstitialAd interstitial;

	void Start()
	{
        // Requesting the ad at startup lets it load before BackFromCredit asks to show it.
        loadInt();
        PlayerPrefs.SetInt ("PlayerProfileSystem", 1);
	}
    /// <summary>
    /// Each of these three toggles flips its own flag and clears the other two, so at most one flag
    /// is true; pressing the same button twice in a row clears all three.
    /// </summary>
    public void UpgradePanel()
    {
        if(!isupgradepanel)
        {
            isupgradepanel = true;
            isSkinpanel= false;
           iscarPanel = false;
        }
        else
        {
            isSkinpanel = false;
            iscarPanel = false;
            isupgradepanel = false;
        }
    }

    public void MycarPanel()
    {
        if (!iscarPanel)
        {
            iscarPanel = true;
            isSkinpanel = false;
            isupgradepanel = false;

        }
        else
        {
            isSkinpanel = false;
            iscarPanel = false;
            isupgradepanel = false;
        }
    }

    public void SkinPanel()
    {
        if(!isSkinpanel)
        {
            iscarPanel = false;
            isupgradepanel = false;
            isSkinpanel = true;


        }
        else
        {
            isSkinpanel = false;
            iscarPanel = false;
            isupgradepanel = false;

        }
    }

    public void OpenSettingAccess()
    {
        SettingPanel.SetActive(true);
    }
    public void BackaccessFromSetting()
    {
        SettingPanel.SetActive(false);
    }

    public void Tutorialmain()
    {
        SceneManager.LoadScene("tutorial");
    }
    public void CarrerRacePanel()
    {
        SceneManager.LoadScene("CARRER");
    }
    public void Credit()
    {
        Camera1.SetActive(false);
        Camera2.SetActive(true);
        allmenuLevel.SetActive(false);
        CreditPanel.SetActive(true);

    }
    public void BackFromCredit()
    {
        MyInterShow();
        Camera1.SetActive(true);
        Camera2.SetActive(false);
        CreditPanel.SetActive(false);
        allmenuLevel.SetActive(true);
    }
    public void Profilesetting()
    {
        SettingPanel.SetActive(false);
        StartingPanel.SetActive(true);
        allmenuLevel.SetActive(false);
    }
    public void ControllOfplayer()
    {
    }
    public void SoundSetting()
    {

    }
    public void BackFromSetting()
    {
        StartingPanel.SetActive(false);
        SettingPanel.SetActive(false);
    }



    /// <summary>
    /// Opens the profile panel only while PlayerProfileSystem is 1, which Start and
    /// CarSelection.MainPanel write; while the garage is open CarSelection has set it to 2, so this
    /// call hides the panel instead.
    /// </summary>
    public void ProfilePanelAcess()
    {
        if(PlayerPrefs.GetInt("PlayerProfileSystem")==1)
        {
            PROFILEpanel.SetActive(true);
        }
        else
        {
            PROFILEpanel.SetActive(false);
        }
        
    }
    public void BackFromProfilePanel()
    {
        PROFILEpanel.SetActive(false);
    }
    public void ExitPanelAccess()
    {
        EXITPANEL.SetActive(true);
    }
    public void YesFromExit()
    {
        Application.Quit();
    }
    public void NoFromExit()
    {
        EXITPANEL.SetActive(false);
    }



    /// <summary>
    /// If the ad has finished loading it is shown; otherwise a fresh request replaces it, so a call
    /// made before loading completes shows nothing and a later call may succeed.
    /// </summary>
    public void MyInterShow()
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
    void onInterstitialEvent(object sender, System.EventArgs args)
    {
        print("OnAdLoaded event received.");
    }

}
