/*
 * Runs the career stage-select screen. Most stage buttons compare a cached unlock value from
 * PlayerPrefs with the number that stage expects, show an interstitial, hide the career panel and
 * open either a match panel or a boss panel. Ordinary stages store their stage number under
 * "PlayerStage" straight away. Boss stages only open a boss panel, and the code is stored when one
 * of that panel's sub-stage buttons is pressed. LevelLoad later reads "PlayerStage" back and turns
 * it into a level index for levelLoading.Loadlevel. The interstitial is requested in Start and
 * shared through a static field.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class CarrerButtonAccess : MonoBehaviour
{
    public GameObject panel6player;
    public GameObject panel4Player1;
    public GameObject panel4Player2;
    public GameObject panel4player3;
    public GameObject panel2Player;
    public GameObject LOADINGPAGE;
    public GameObject carrerRace;

    [Header("bACKlOADING PAGE")]
    public GameObject backloadingPage;

    ////TO CHECK WHICH FORMAT OF THE LEVEL IS BEING PLAYED////


  
    private int gamelevel;

    [Header("Boss Panel")]
    public GameObject boss1;
    public GameObject boss2;
    public GameObject boss3;
    public GameObject boss4;
    public GameObject boss5;
    public GameObject battlepicwithbosspanel;


    /// <summary>
    /// Cached unlock values for the 24 "stageFormatN" keys, refreshed in Update. A key that was
    /// never written reads as 0, so every gated stage stays locked until its key holds the exact
    /// number its button checks, for example 7 for Seven.
    /// </summary>
    int stageUnlockFormat1, stageUnlockFormat2, stageUnlockFormat3, stageUnlockFormat4, stageUnlockFormat5, stageUnlockFormat6, stageUnlockFormat7, stageUnlockFormat8, stageUnlockFormat9, stageUnlockFormat10, stageUnlockFormat11, stageUnlockFormat12,
       stageUnlockFormat13, stageUnlockFormat14, stageUnlockFormat15, stageUnlockFormat16, stageUnlockFormat17, stageUnlockFormat18, stageUnlockFormat19, stageUnlockFormat20, stageUnlockFormat21, stageUnlockFormat22, stageUnlockFormat23, stageUnlockFormat24;


    public LevelLoad levelLoading;
    /// <summary>
    /// Requests the first interstitial so the static field holds an ad object before any button
    /// calls MyInterShow.
    /// </summary>
    void Start()
    {
        loadInt();
    }
    /// <summary>
    /// Re-reads all 24 keys every frame, so progress saved by another script takes effect by the
    /// next frame without any refresh call.
    /// </summary>
    public void Update()
    {
        stageUnlockFormat1 = PlayerPrefs.GetInt("stageFormat1");
        stageUnlockFormat2 = PlayerPrefs.GetInt("stageFormat2");
        stageUnlockFormat3 = PlayerPrefs.GetInt("stageFormat3");
        stageUnlockFormat4 = PlayerPrefs.GetInt("stageFormat4");
        stageUnlockFormat5 = PlayerPrefs.GetInt("stageFormat5");
        stageUnlockFormat6 = PlayerPrefs.GetInt("stageFormat6");
        stageUnlockFormat7 = PlayerPrefs.GetInt("stageFormat7");
        stageUnlockFormat8 = PlayerPrefs.GetInt("stageFormat8");
        stageUnlockFormat9 = PlayerPrefs.GetInt("stageFormat9");
        stageUnlockFormat10 = PlayerPrefs.GetInt("stageFormat10");
        stageUnlockFormat11 = PlayerPrefs.GetInt("stageFormat11");
        stageUnlockFormat12 = PlayerPrefs.GetInt("stageFormat12");
        stageUnlockFormat13 = PlayerPrefs.GetInt("stageFormat13");
        stageUnlockFormat14 = PlayerPrefs.GetInt("stageFormat14");
        stageUnlockFormat15 = PlayerPrefs.GetInt("stageFormat15");
        stageUnlockFormat16 = PlayerPrefs.GetInt("stageFormat16");
        stageUnlockFormat17 = PlayerPrefs.GetInt("stageFormat17");
        stageUnlockFormat18 = PlayerPrefs.GetInt("stageFormat18");
        stageUnlockFormat19 = PlayerPrefs.GetInt("stageFormat19");
        stageUnlockFormat20 = PlayerPrefs.GetInt("stageFormat20");
        stageUnlockFormat21 = PlayerPrefs.GetInt("stageFormat21");
        stageUnlockFormat22 = PlayerPrefs.GetInt("stageFormat22");
        stageUnlockFormat23 = PlayerPrefs.GetInt("stageFormat23");
        stageUnlockFormat24 = PlayerPrefs.GetInt("stageFormat24");
    }


    /// <summary>
    /// Stage 1 has no unlock check and opens the six-player panel.
    /// </summary>
    public void FirstGame()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 1);
        carrerRace.SetActive(false);
        panel6player.SetActive(true);
    }
    public void SecondGame()
    {
        // The stage opens only when stageFormat1 is exactly 1. Any other value, including 0 for a
        // missing key, leaves the screen unchanged and shows no ad.
        if (stageUnlockFormat1 == 1)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player1.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 2);
         }
    }
    public void Third()
    {
        if (stageUnlockFormat2 == 2)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player2.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 3);
         }
    }
    public void Four()
    {
        // This check uses >=, so any value of 3 or more unlocks it. It opens the first boss panel
        // without writing "PlayerStage"; Fourtyone or FourtyTwo writes the code later.
        if (stageUnlockFormat3 >= 3)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             boss1.SetActive(true);
         }
    }
    public void Five()
    {
        // Both keys must match (format5 == 5 and format4 == 4) before stage 5 is stored.
        if (stageUnlockFormat5 == 5 && stageUnlockFormat4 == 4)
        {
            MyInterShow();
            PlayerPrefs.SetInt("PlayerStage", 5);
             carrerRace.SetActive(false);
             panel6player.SetActive(true);
         }
    }
    public void Six()
    {
        if (stageUnlockFormat6 == 6)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4player3.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 6);
         }
    }
    public void Seven()
    {
        if (stageUnlockFormat7 == 7)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player1.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 7);
         }
    }
    public void Eight()
    {
        if (stageUnlockFormat8 == 8)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             boss2.SetActive(true);
         }
    }
    public void Nine()
    {
        // Stage numbers 4, 8, 12, 16 and 21 belong to the boss buttons. The combined stages 9, 13
        // and 17 each need two keys, here format9 == 9 and format10 == 10.
        if (stageUnlockFormat9 == 9 && stageUnlockFormat10 == 10)
        {
            MyInterShow();
            PlayerPrefs.SetInt("PlayerStage", 9);
             carrerRace.SetActive(false);
             panel6player.SetActive(true);
         }
    }
    public void Ten()
    {
        // From here on, the key that is checked runs ahead of the stage that is stored: Ten checks
        // stageFormat11 but writes 10.
        if (stageUnlockFormat11 == 11)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player2.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 10);
         }
    }
    public void Evelven()
    {
        if (stageUnlockFormat12 == 12)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4player3.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 11);
         }
    }
    public void Thwelth()
    {
        if (stageUnlockFormat13 == 13)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             boss3.SetActive(true);
         }
    }
    public void Thirteen()
    {
        if (stageUnlockFormat14 == 14 && stageUnlockFormat15 == 15)
        {
            MyInterShow();
            PlayerPrefs.SetInt("PlayerStage", 13);
             carrerRace.SetActive(false);
             panel6player.SetActive(true);
         }
    }
    public void Fourteen()
    {
        if (stageUnlockFormat16 == 16)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player2.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 14);
        }
    }
    public void FifthTeen()
    {
        if (stageUnlockFormat17 == 17)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4player3.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 15);
         }
    }
    public void SixTeen()
    {
        if (stageUnlockFormat18 == 18)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             boss4.SetActive(true);
         }
    }
    public void SevenTeen()
    {
        if (stageUnlockFormat19 == 19 && stageUnlockFormat20 == 20)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player1.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 17);
        }
    }
    public void EightTeen()
    {
        if (stageUnlockFormat21 == 21)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4player3.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 18);
        }
    }
    public void Nineteen()
    {
        if (stageUnlockFormat22 == 22)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player1.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 19);
        }
    }
    public void Twenty()
    {
        if (stageUnlockFormat23 == 23)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             panel4Player2.SetActive(true);
            PlayerPrefs.SetInt("PlayerStage", 20);
        }
    }
    public void TwentyOne()
    {
        if (stageUnlockFormat24 == 24)
        {
            MyInterShow();
             carrerRace.SetActive(false);
             boss5.SetActive(true);
         }
    }

    //////////BOSS1//////////////

    public void Fourtyone()
    {
        MyInterShow();
        // Boss sub-stage codes are the boss stage number times ten plus the choice. Stage 4 gives
        // 41 and 42, and the later bosses give 81/82, 121/122, 161/162 and 211–214. LevelLoad and
        // PlayerPictureForPlay.BossPicture both match on these exact values.
        PlayerPrefs.SetInt("PlayerStage", 41);
         // Moves from the boss choice to the boss battle panel, closing the boss panel it came
         // from.
         battlepicwithbosspanel.SetActive(true);
         boss1.SetActive(false);
    }
    public void FourtyTwo()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 42);
         battlepicwithbosspanel.SetActive(true);
         boss1.SetActive(false);
    }

    //////////////////BOSS2//////////////

    public void EightOne()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 81);
         battlepicwithbosspanel.SetActive(true);
         boss2.SetActive(false);
    }
    public void EightTwo()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 82);
         battlepicwithbosspanel.SetActive(true);
         boss2.SetActive(false);
    }

    ///////////BOSS3////////////

    public void OnetweentyOne()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 121);
         battlepicwithbosspanel.SetActive(true);
         boss3.SetActive(false);
    }
    public void Onetweentytwo()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 122);
         battlepicwithbosspanel.SetActive(true);
         boss3.SetActive(false);
    }

    //////////BOSS4///////////////

    public void OneSixtyOne()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 161);
         battlepicwithbosspanel.SetActive(true);
         boss4.SetActive(false);
    }
    public void OneSixtytwo()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 162);
         battlepicwithbosspanel.SetActive(true);
         boss4.SetActive(false);
    }
    ////////////BOSS5/////////////

    public void TwoEvelven()
    {
        // The fifth boss offers four choices, 211 to 214, where the other bosses offer two.
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 211);
         battlepicwithbosspanel.SetActive(true);
         boss5.SetActive(false);
    }
    public void TwoTwelth()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 212);
         battlepicwithbosspanel.SetActive(true);
         boss5.SetActive(false);
    }
    public void TwoThirteen()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 213);
         battlepicwithbosspanel.SetActive(true);
         boss5.SetActive(false);
    }
    public void TwoFourteen()
    {
        MyInterShow();
        PlayerPrefs.SetInt("PlayerStage", 214);
         battlepicwithbosspanel.SetActive(true);
         boss5.SetActive(false);
    }

    public void ButtonBackFromCarrer()
    {
        MyInterShow();
        // The loading page is shown first. SceneManager.LoadScene finishes at the start of the
        // next frame, so the two SetActive calls after it still run in this frame.
        backloadingPage.SetActive(true);
        SceneManager.LoadScene("MainMenuScene");
        battlepicwithbosspanel.SetActive(false);
         boss5.SetActive(false);
    }
    public void MainMenuFromCarrer()
    {
        MyInterShow();
         carrerRace.SetActive(false);
        // Passes index 1 to the LevelLoad component; this method does not write "PlayerStage".
        levelLoading.Loadlevel(1);
    }

    /// <summary>
    /// Reloads the "Carrer" scene directly, with no ad.
    /// </summary>
    public void BackGame()
    {
        SceneManager.LoadScene("Carrer");
    }
    public void LevelLoad()
    {
        // "PlayerStage" maps to a level index as follows. 1, 3, 17 and 42 give 3. 2, 41 and 214
        // give 4. 5, 7, 82 and 211 give 5. 6, 18 and 81 give 6. 9, 11, 20 and 122 give 7. 10, 19
        // and 121 give 8. 13, 15, 162 and 212 give 9. 14, 161 and 213 give 10. Each code is in
        // only one list, so at most one Loadlevel call runs. Any unlisted code, such as 0 or 4,
        // loads nothing.
        gamelevel = PlayerPrefs.GetInt("PlayerStage");

        if (gamelevel == 1 || gamelevel == 3 || gamelevel == 42 || gamelevel == 17)
        {
            levelLoading.Loadlevel(3);
        }
        if (gamelevel == 2 || gamelevel == 41 || gamelevel == 214)
        {
            levelLoading.Loadlevel(4);
        }
        if (gamelevel == 5 || gamelevel == 7 || gamelevel == 82 || gamelevel == 211)
        {
            levelLoading.Loadlevel(5);
        }
        if (gamelevel == 6 || gamelevel == 81 || gamelevel == 18)
        {
            levelLoading.Loadlevel(6);
        }

        if (gamelevel == 9 || gamelevel == 11 || gamelevel == 20 || gamelevel == 122)
        {
            levelLoading.Loadlevel(7);
        }

        if (gamelevel == 10 || gamelevel == 19 || gamelevel == 121)
        {
            levelLoading.Loadlevel(8);
        }

        if (gamelevel == 13 || gamelevel == 162 || gamelevel == 15 || gamelevel == 212)
        {
            levelLoading.Loadlevel(9);
        }
        if (gamelevel == 14||gamelevel== 161 || gamelevel == 213)
        {
            levelLoading.Loadlevel(10);
        }
    }
    /// <summary>
    /// Closes all five boss panels and the battle panel, then restores the career panel, whichever
    /// boss was open.
    /// </summary>
    public void BackinCarrer()
    {
        MyInterShow();
        boss1.SetActive(false);
        boss2.SetActive(false);
        boss3.SetActive(false);
        boss4.SetActive(false);
        boss5.SetActive(false);
        battlepicwithbosspanel.SetActive(false);
        carrerRace.SetActive(true);
    }
    /// <summary>
    /// Closes every match panel, including panel2Player, which no stage button here opens, and
    /// returns to the career list without an ad.
    /// </summary>
    public void BackFromSingleMatch()
    {
        panel2Player.SetActive(false);
        panel4Player1.SetActive(false);
        panel4Player2.SetActive(false);
        panel4player3.SetActive(false);
        panel6player.SetActive(false);
        carrerRace.SetActive(true);
    }




    //INTER CALL



    public string bannerAdId;
    public string interstitialAdId;
    /// <summary>
    /// Static, so every instance of this class shares one ad object. loadInt destroys the previous
    /// ad before replacing it.
    /// </summary>
    private static InterstitialAd interstitial;

    public void MyInterShow()
    {
        // A button press shows the ad only if one has finished loading. Otherwise it starts a new
        // request, so this press gets no ad and a later press may.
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
            // Releases the previous ad before the field is overwritten, so only one request is
            // held at a time.
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(interstitialAdId);
        // A default request with no extra targeting or keywords.
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    /// <summary>
    /// Handler for OnAdOpening; it only writes a log line.
    /// </summary>
    void onInterstitialEvent(object sender, System.EventArgs args)
    {
        print("OnAdLoaded event received.");
    }
}
