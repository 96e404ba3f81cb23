/*
 * Drives the garage car picker: left and right arrows step a shared index through the car panels,
 * showing one car at a time and hiding each arrow at its end of the range. GaragePanel and
 * MainPanel swap cameras, panels, per-car buttons and background music between the menu and the
 * garage. Entering the garage writes PlayerProfileSystem 2 and leaving writes 1, which
 * ButtonAccessScipt reads to decide whether its profile panel may open. Like the other menu
 * scripts it keeps its own static interstitial ad, requested in Start.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
public class CarSelection : MonoBehaviour
{
    [Header ("Camera selection")]
    public GameObject camera1;
    public GameObject garageCamera;

    public List<GameObject> carPanel;
    public GameObject leftButton;
    public GameObject rightButton;

    public List<GameObject> carButton;

    public Transform carspawnPoint;

    /// <summary>
    /// Static, so every CarSelection shares the index; Start resets it to 0 each time one starts.
    /// </summary>
    public static int carPanelNo;

    public GameObject showmainPanel;

    public GameObject showgaragePanel;


    public AudioSource mainMenuaudio;
    public AudioSource garageaudio;
    private void Update()
    {
    }
    public string bannerAdId;
    public string interstitialAdId;
    static InterstitialAd interstitial;

    private void Start()
    {
        loadInt();
        carPanelNo = 0;
        // The scene opens on the main menu, so only the menu music plays and the per-car buttons
        // stay hidden until GaragePanel. Start does not call HideShowCars, so which car panel is
        // visible at first comes from the scene setup; only the arrows are set as for index 0.
        mainMenuaudio.enabled = true;
        garageaudio.enabled = false;

            leftButton.SetActive(false);
            rightButton.SetActive(true);
        for (int i=0;i<carButton.Count;i++)
        {
            carButton[i].SetActive(false);
        }

        
    }
    /// <summary>
    /// Increments the index first, then sets the arrows: at 0 the left arrow hides, at 18 the right
    /// arrow hides, and from 1 to 17 both show; any other value leaves both as they were. For
    /// example, from 17 one press gives 18, hides the right arrow and shows carPanel[18].
    /// </summary>
    public void RightButton()
    {

        carPanelNo++;
        switch (carPanelNo)
        {

            case 0:
                leftButton.SetActive(false);
                rightButton.SetActive(true);
                break;
            case 1:
               leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 2:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 3:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 4:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
           case 5:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
          case 6:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 7:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 8:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 9:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 10:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 11:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 12:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 13:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 14:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 15:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 16:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 17:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 18:
                leftButton.SetActive(true);
                rightButton.SetActive(false);
                break;

        }
        HideShowCars(carPanelNo);
    }

    /// <summary>
    /// Mirror of RightButton with no case for 18: stepping down from 1 reaches 0 and hides the left
    /// arrow, while any value from 1 to 17 shows both arrows.
    /// </summary>
    public void LeftButtonFunction()
    {

        carPanelNo--;
        switch (carPanelNo)
        {

            case 0:
                leftButton.SetActive(false);
                rightButton.SetActive(true);
                break;
            case 1:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 2:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 3:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 4:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 5:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 6:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 7:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 8:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 9:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 10:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 11:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 12:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 13:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 14:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 15:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 16:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;
            case 17:
                leftButton.SetActive(true);
                rightButton.SetActive(true);
                break;


        }
        HideShowCars(carPanelNo);
    }

    /// <summary>
    /// Activates only the panel whose position equals showCar and deactivates the rest; an index
    /// outside the list, such as -1 or Count, matches none, so every panel ends up hidden.
    /// </summary>
    public void HideShowCars(int showCar)
    {
        for (int i = 0; i < carPanel.Count; i++)
        {
            if (i == showCar)
            {
               
                carPanel[showCar].SetActive(true);
            }
            else
            {
                carPanel[i].SetActive(false);
            }
        }
    }

    public void GaragePanel()
    {
        camera1.SetActive(false);
        garageCamera.SetActive(true);
        showgaragePanel.SetActive(true);
        showmainPanel.SetActive(false);
        // PlayerProfileSystem 2 makes ButtonAccessScipt.ProfilePanelAcess keep the profile panel
        // closed while the garage is open.
        PlayerPrefs.SetInt("PlayerProfileSystem", 2);
        for (int i = 0; i < carButton.Count; i++)
        {
            carButton[i].SetActive(true);
        }
        // Exactly one of the two audio sources is enabled, here the garage one; MainPanel and
        // Start swap them back.
        garageaudio.enabled = true;
        mainMenuaudio.enabled = false;

    }
    /// <summary>
    /// Undoes GaragePanel step for step after calling AdsMan.Instance.OnclickShoowAd, restoring
    /// flag 1 so the profile panel can open again.
    /// </summary>
    public void MainPanel()
    {

        AdsMan.Instance.OnclickShoowAd();

        garageCamera.SetActive(false);
        camera1.SetActive(true);
        showgaragePanel.SetActive(false);
        showmainPanel.SetActive(true);
        PlayerPrefs.SetInt("PlayerProfileSystem", 1);
        for (int i = 0; i < carButton.Count; i++)
        {
            carButton[i].SetActive(false);
        }
        garageaudio.enabled = false;
        mainMenuaudio.enabled = true;
       
    }





    /// <summary>
    /// Same show-or-reload logic as in ButtonAccessScipt, but on this class's own static ad: a
    /// loaded ad is shown, otherwise a new request replaces the old one.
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
    /// <summary>
    /// Destroys any previous ad before creating the new one, then sends a default request built
    /// with no extra options.
    /// </summary>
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
