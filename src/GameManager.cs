/*
 * Runs the end of a race, the pause menu and scene changes, and shows Google Mobile Ads banner and
 * interstitial ads. Start loads the saved panel markers and the stage number from PlayerPrefs,
 * requests the ads and looks up the race camera two seconds later. GameEnding handles a loss and
 * WinTheGame a win. Whichever runs first sets both guard flags, slows time and schedules Lossmatch
 * or FinishingPanel, which shows an interstitial and the result panel and restores normal speed.
 * WinTheGame writes the reward and unlock keys to PlayerPrefs, and FinishingPanel reads them back
 * to decide whether the one-time boss car panel appears.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using GoogleMobileAds;
using System;


public class GameManager : MonoBehaviour
{

    //getting the game over

    bool hasGameENd = false;


    //controll the winning to ending the game
    bool haswin = false;

    //panel that has to active after the finish match
    public GameObject Winingfinishpanel;

    //panel that has to left and show the player is being left out from the game

    public GameObject  loseFinishPanel;

    //camera finished

    public GameObject cameraFinishing;

    /// <summary>
    /// Turned on at a finish together with activating cameraFinishing.
    /// </summary>
    public Animator camerafinisinggame;

    //price for the player
    public Text rewardPrice;

    //collect the money and than saving
    private int collectionofMoney;

    //file for lap tag activation

    public GameObject Finishtag;


    /// <summary>
    /// Stage number read from the PlayerStage key in Start. WinTheGame's switch and
    /// FinishingPanel's boss checks both branch on it, and a missing key reads as 0, which matches
    /// no case.
    /// </summary>
    private int playerstage;
    //file about the pausing

    public GameObject pausePanel;
    

    //file for inactive panel

    public GameObject youlose;
    //file for inactive panel

    public GameObject firstPlace;
    //file for inactive panel

    public GameObject lap2;

    [Header("show the panel level to the player")]
    public GameObject BossCarinformation;



   
    /// <summary>
    /// Race camera hidden at a finish. CallMeFirst overwrites any inspector value with
    /// GameObject.Find("RCCCamera"), which returns null when no active object has that name.
    /// </summary>
    public GameObject rccCamera;

    /// <summary>
    /// The static _gamePlAdInstance below is set to this component at the end of Start, so it
    /// points at the most recently started GameManager.
    /// </summary>
    [Header("Advertisiting script object")]
    //this is adverteties which are calling and then play after the finisng
    public static GameManager _gamePlAdInstance;

    public bool ShowBannerBool;
    public string bannerAdId;
    public string interstitialAdId;
    public string androidGameId = "YOUR_ANDROID_GAME_ID";
    /// <summary>
    /// These are static, so one banner and one interstitial are shared by every GameManager and
    /// outlive scene loads. MyBan and loadInt destroy the previous object before replacing it.
    /// </summary>
    static BannerView bannerView;
    static InterstitialAd interstitial;
    /// <summary>
    /// Chooses the banner position in MyBan: true puts it at the top of the screen, false at the
    /// bottom.
    /// </summary>
    public bool isOnTop;
    private bool testMode = false;

    [Header("pAUSE HIDE SYSTEM")]
    public GameObject PAUSEBUTTONSHOW;

    public GameObject speedtask;
    public GameObject timescale;
    public GameObject controllbuttonshow;
    public GameObject lapcount;

    /// <summary>
    /// Each holds the saved playerindexcarN string for one boss. Empty means that boss's info panel
    /// has not been shown yet; FinishingPanel sets it to "ok" and saves it once the panel is shown.
    /// </summary>
    private string cardetail1 = string.Empty;
    private string cardetail2 = string.Empty;
    private string cardetail3 = string.Empty;
    private string cardetail4 = string.Empty;

    private string cardetail5 = string.Empty;
    private string cardetail6 = string.Empty;

    private string cardetail7 = string.Empty;





    /// <summary>
    /// Every object in this list is deactivated by both GameEnding and WinTheGame.
    /// </summary>
    [Header("file for positioning")]
    //file for positioning
    public List<GameObject> positioningObject;


  /// <summary>
  /// Reloads the seven one-time panel markers from PlayerPrefs. GetString returns an empty string
  /// for keys never saved, and FinishingPanel treats that as "not shown yet". It must run before
  /// FinishingPanel, so Start calls it first.
  /// </summary>
  public void Callthecardetail()
  {
    cardetail1 = PlayerPrefs.GetString("playerindexcar1");
    cardetail2 = PlayerPrefs.GetString("playerindexcar2");
    cardetail3 = PlayerPrefs.GetString("playerindexcar3");
    cardetail4 = PlayerPrefs.GetString("playerindexcar4");

    cardetail5 = PlayerPrefs.GetString("playerindexcar5");
    cardetail6 = PlayerPrefs.GetString("playerindexcar6");
    cardetail7 = PlayerPrefs.GetString("playerindexcar7");

    Debug.Log(cardetail1+"  "+ cardetail2+ "    " + cardetail3 + "   " + cardetail4 + "    "+ 
      cardetail5 + cardetail6+ cardetail7);
  }





    // Start is called before the first frame update
    void Start()
    {

     

      Callthecardetail();

      //getting the player stage from the uniquestage system
      playerstage = PlayerPrefs.GetInt("PlayerStage");
    // Delayed by two seconds. Until CallMeFirst runs, rccCamera keeps its inspector value, and
    // GameEnding and WinTheGame dereference it.
    Invoke("CallMeFirst",2f);
    // Requests an interstitial before MyInterShow runs, so interstitial is non-null there. If the
    // request has not finished loading by then, MyInterShow simply requests again.
    loadInt();

      // The banner is created only when enabled in the inspector; the interstitial below is
      // attempted on every Start.
      if (ShowBannerBool)
      {
        MyBan();

      }

      MyInterShow();

      _gamePlAdInstance = this;
  }

    void Update()
    {

    }

  /// <summary>
  /// Replaces any existing banner with a new one at the top or bottom, depending on isOnTop, then
  /// requests and shows it. The two branches differ only in AdPosition.
  /// </summary>
  public void MyBan()
  {
    //calling my baneer
   
    if (bannerView != null)
    {
      // Releases the banner from an earlier call, including one made in a previously loaded scene,
      // before the static field is overwritten.
      bannerView.Destroy();
    }
    if (isOnTop)
    {
      bannerView = new BannerView(bannerAdId, AdSize.Banner, AdPosition.Top);

      AdRequest request = new AdRequest.Builder().Build();

      bannerView.LoadAd(request);
      bannerView.Show();

    }
    else
    {
      bannerView = new BannerView(bannerAdId, AdSize.Banner, AdPosition.Bottom);

      AdRequest request = new AdRequest.Builder().Build();

      bannerView.LoadAd(request);
      bannerView.Show();
    }
  }
  /// <summary>
  /// Destroys any previous interstitial and starts loading a new one. Loading is asynchronous, so
  /// the ad may not be ready when this returns; that is why MyInterShow checks IsLoaded.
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

  /// <summary>
  /// Attached to OnAdOpening in MyInterShow; it only logs a message.
  /// </summary>
  private void onInterstitialEvent(object sender, EventArgs args)
  {
    MonoBehaviour.print("OnAdLoaded event received.");

  }


  /// <summary>
  /// Shows the interstitial if it has finished loading, otherwise starts a new request so a later
  /// call can show it. Requires interstitial to be non-null, which loadInt in Start provides.
  /// </summary>
  public void MyInterShow()
  {
    
    if (interstitial.IsLoaded())
    {

      interstitial.Show();
      // Subscribed after each Show on the same static object, so every shown ad adds another
      // handler to it until loadInt replaces the object.
      interstitial.OnAdOpening += onInterstitialEvent;
    }
     else
     {
            loadInt();
     }
  }


   



     /// <summary>
     /// Invoked two seconds after Start. GameEnding and WinTheGame both hide the object found here.
     /// </summary>
     public void CallMeFirst()
  {
    //getting the rccCamera when it ending the game
    rccCamera = GameObject.Find("RCCCamera");
  }



  /// <summary>
  /// Handles a lost race. It hides the race HUD, lap marker and camera, shows the lose label and
  /// the finish camera, slows time and schedules Lossmatch. Because it sets both hasGameENd and
  /// haswin, a later WinTheGame call does nothing, just as an earlier WinTheGame blocks this
  /// method.
  /// </summary>
  public void GameEnding()
  {
      if (!hasGameENd)
      {

        for (int i = 0; i < positioningObject.Count; i++)
        {
          positioningObject[i].SetActive(false);
        }
        lap2.SetActive(false);
        rccCamera.SetActive(false);
        Finishtag.SetActive(false);
        youlose.SetActive(true);
        firstPlace.SetActive(false);



        cameraFinishing.SetActive(true);
        camerafinisinggame.enabled = true;

        hasGameENd = true;
        haswin = true;
        // Invoke runs on scaled time, so half speed also stretches the delay: 2 seconds at
        // timeScale 0.5 takes about 4 real seconds.
        Time.timeScale = 0.5f;
        Invoke("Lossmatch", 2f);
        Debug.Log("GameOVer");
      }
    }

  /// <summary>
  /// Second half of a loss, run by Invoke from GameEnding. It shows an ad if one is ready, shows
  /// the lose panel and returns time to normal speed.
  /// </summary>
  public void Lossmatch()
{
        MyInterShow();
        loseFinishPanel.SetActive(true);
        Time.timeScale = 1;
}



  /// <summary>
  /// Handles a won race. It makes the same visual changes as GameEnding but shows firstPlace, and
  /// it does not touch lap2. It then pays the reward for the current stage and saves the progress
  /// flags.
  /// </summary>
  public void WinTheGame()
  {
      if (!haswin)
      {

        for (int i = 0; i < positioningObject.Count; i++)
        {
          positioningObject[i].SetActive(false);
        }



        rccCamera.SetActive(false);
        Finishtag.SetActive(false);
        youlose.SetActive(false);
        firstPlace.SetActive(true);

        cameraFinishing.SetActive(true);
        camerafinisinggame.enabled = true;



        haswin = true;
        hasGameENd = true;
        Time.timeScale = 0.5f;
        // FinishingPanel reads the PlayerPrefs keys written in the switch below. They are written
        // right away here, before the delayed call runs.
        Invoke("FinishingPanel", 2f);



        // Each case reads PlayerMoney, adds that stage's reward, shows the reward in rewardPrice,
        // and writes the total to PlayerMoneySave along with the stage flags. Example for stage 5
        // with PlayerMoney 300: 1100 is saved, the text shows 800, StageUnlock becomes 5 and
        // stageFormat6 becomes 6. A stage with no case, including 0 for a missing key, pays
        // nothing and leaves rewardPrice unchanged.
        switch (playerstage)
      {
        case 1:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 500;
          rewardPrice.text = 500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 1);
          PlayerPrefs.SetInt("stageFormat1",1);



          break;
        case 2:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 500;
          rewardPrice.text = 500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 2);
          PlayerPrefs.SetInt("stageFormat2", 2);
          break;
        case 3:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 500;
          rewardPrice.text = 500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 3);
          PlayerPrefs.SetInt("stageFormat3", 3);
          break;
        // boss 1
        case 42:

          // Paired with case 41. FinishingPanel shows the boss panel only when boss1car is 1 (set
          // here) and boss11car is 11 (set by case 41), so both stages must have been won at some
          // point.
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1000;
          rewardPrice.text = 1000.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 1);
          PlayerPrefs.SetInt("PlayerLevel", 2);
          // Cases 42, 82, 122 and 162 write their own stage number to StageUnlock1 instead of
          // writing StageUnlock.
          PlayerPrefs.SetInt("StageUnlock1", 42);
          PlayerPrefs.SetInt("stageFormat4", 4);
          PlayerPrefs.SetInt("boss1car", 1);

          break;
        case 41:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1000;
          rewardPrice.text = 1000.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 1);
          PlayerPrefs.SetInt("StageUnlock", 4);
          PlayerPrefs.SetInt("stageFormat5", 5);
          PlayerPrefs.SetInt("boss11car", 11);
          // Sets PanelShow to "false", which FinishingPanel requires before showing a boss panel.
          // Cases 42, 82, 122, 212 and 214 do not set it, so winning only those leaves PanelShow
          // as it was.
          PlayerPrefs.SetString("PanelShow", "false");
          break;
        case 5:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 800;
          rewardPrice.text = 800.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 5);
          PlayerPrefs.SetInt("stageFormat6", 6);
          break;
        case 6:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 800;
          rewardPrice.text = 800.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 6);
          PlayerPrefs.SetInt("stageFormat7", 7);
          break;
        case 7:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 800;
          rewardPrice.text = 800.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 7);
          PlayerPrefs.SetInt("stageFormat8", 8);
          break;
        //boss two recieving the boss information\
        case 81:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1200;
          rewardPrice.text = 1200.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 2);
          PlayerPrefs.SetInt("StageUnlock", 8);
          PlayerPrefs.SetInt("stageFormat9", 9);
          PlayerPrefs.SetInt("boss2car", 2);
          PlayerPrefs.SetString("PanelShow", "false");
          break;

        case 82:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1200;
          rewardPrice.text = 1200.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 2);
          PlayerPrefs.SetInt("PlayerLevel", 3);
          PlayerPrefs.SetInt("StageUnlock1", 82);
          PlayerPrefs.SetInt("stageFormat10", 10);
          PlayerPrefs.SetInt("boss22car", 22);


          break;






        case 9:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1000;
          rewardPrice.text = 1000.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 9);
          PlayerPrefs.SetInt("stageFormat11", 11);
          break;

        case 10:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1000;
          rewardPrice.text = 1000.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 10);
          PlayerPrefs.SetInt("stageFormat12", 12);
          break;

        case 11:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1000;
          rewardPrice.text = 1000.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 11);
          PlayerPrefs.SetInt("stageFormat13", 13);
          break;


        //boss three
        case 121:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1500;
          rewardPrice.text = 1500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 3);
          PlayerPrefs.SetInt("StageUnlock", 12);
          PlayerPrefs.SetInt("stageFormat14", 14);
          PlayerPrefs.SetInt("boss3car", 3);
          PlayerPrefs.SetString("PanelShow", "false");


          break;
        case 122:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1500;
          rewardPrice.text = 1500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 3);
          PlayerPrefs.SetInt("PlayerLevel", 4);
          PlayerPrefs.SetInt("StageUnlock1", 122);
          PlayerPrefs.SetInt("stageFormat15", 15);
          PlayerPrefs.SetInt("boss33car", 33);
          break;



        case 13:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1200;
          rewardPrice.text = 1200.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 13);
          PlayerPrefs.SetInt("stageFormat16", 16);
          break;

        case 14:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1200;
          rewardPrice.text = 1200.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 14);
          PlayerPrefs.SetInt("stageFormat17", 17);
          break;

        case 15:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1200;
          rewardPrice.text = 1200.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 15);
          PlayerPrefs.SetInt("stageFormat18", 18);
          break;
        //boss four

        case 161:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1800;
          rewardPrice.text = 1800.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 4);
          PlayerPrefs.SetInt("PlayerLevel", 5);
          PlayerPrefs.SetInt("StageUnlock", 16);
          PlayerPrefs.SetInt("stageFormat19", 19);
          PlayerPrefs.SetInt("boss4car", 4);
          PlayerPrefs.SetString("PanelShow", "false");
          break;

        case 162:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1800;
          rewardPrice.text = 1800.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 4);
          PlayerPrefs.SetInt("PlayerLevel", 5);
          PlayerPrefs.SetInt("StageUnlock1", 162);
          PlayerPrefs.SetInt("stageFormat20", 20);
          PlayerPrefs.SetInt("boss5car", 5);
          PlayerPrefs.SetString("PanelShow", "false");
          break;

        case 17:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1200;
          rewardPrice.text = 1200.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 17);
          PlayerPrefs.SetInt("stageFormat21", 21);
          break;
        case 18:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1500;
          rewardPrice.text = 1500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 18);
          PlayerPrefs.SetInt("stageFormat22", 22);
          break;
        case 19:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 2000;
          rewardPrice.text = 2000.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave",collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock",19);
          PlayerPrefs.SetInt("stageFormat23",23);
          break;
        case 20:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 2000;
          rewardPrice.text = 2000.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("StageUnlock", 20);
          PlayerPrefs.SetInt("stageFormat24", 24);
          break;

        //boss five
        case 211:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 2100;
          rewardPrice.text = 2100.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          // Cases 211 to 214 store the stage number itself in StageUnlock, not the smaller counts
          // used by the regular cases. Case 211 does not set BatchesPlayer.
          PlayerPrefs.SetInt("StageUnlock", 211);
          PlayerPrefs.SetInt("boss6car",  6);
          PlayerPrefs.SetString("PanelShow", "false");
          break;
        case 212:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 2500;
          rewardPrice.text = 2500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 5);
          PlayerPrefs.SetInt("StageUnlock", 212);
          PlayerPrefs.SetInt("boss66car", 66);
          break;

        case 213:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 2500;
          rewardPrice.text = 2500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 6);
          PlayerPrefs.SetInt("StageUnlock", 213);
          PlayerPrefs.SetInt("boss7car", 7);
          PlayerPrefs.SetString("PanelShow", "false");
          break;

        case 214:
          collectionofMoney = PlayerPrefs.GetInt("PlayerMoney");
          collectionofMoney += 1500;
          rewardPrice.text = 1500.ToString();
          PlayerPrefs.SetInt("PlayerMoneySave", collectionofMoney);
          PlayerPrefs.SetInt("BatchesPlayer", 7);
          PlayerPrefs.SetInt("StageUnlock", 214);
          PlayerPrefs.SetInt("boss77car", 77);
          break;
      }




    }



  }
   /// <summary>
   /// Closes the boss car panel opened by FinishingPanel.
   /// </summary>
   public void OkfromDetailbossCarPanel()
  {
    BossCarinformation.SetActive(false);
  }

  /// <summary>
  /// Loads the scene named LEVEL02 whatever scene is active, unlike RestartButton, which reloads
  /// the active scene by build index.
  /// </summary>
  public void RepeatGame()
  {
    SceneManager.LoadScene("LEVEL02");
  }
     /// <summary>
     /// Second half of a win, run by Invoke from WinTheGame. It shows an ad if one is ready and the
     /// win panel, restores time, then checks whether a boss car panel should appear for the
     /// current stage.
     /// </summary>
     void FinishingPanel()
  {

      MyInterShow();

         Winingfinishpanel.SetActive(true);

        // Undoes the half speed set in WinTheGame.
        Time.timeScale = 1;



        // boss information recieving

            Debug.Log(playerstage);
            //boss one
            if (playerstage == 41 || playerstage == 42)
      {
        // Opens the panel at most once per boss. It needs both boss flags from WinTheGame,
        // PanelShow still "false" and an empty marker; afterwards PanelShow becomes "True" and the
        // saved marker "ok" blocks it on later wins. Example: winning 42 and then 41 leaves
        // boss1car 1, boss11car 11 and PanelShow "false", so the panel opens after the second win.
        if (PlayerPrefs.GetInt("boss1car") == 1 && PlayerPrefs.GetInt("boss11car") == 11
          && PlayerPrefs.GetString("PanelShow") == "false"&& cardetail1 == string.Empty)
        {
          BossCarinformation.SetActive(true);
          PlayerPrefs.SetString("PanelShow", "True");
          cardetail1 = "ok";
          PlayerPrefs.SetString("playerindexcar1",cardetail1);
        }
      }
            //boss two
            if (playerstage == 81 || playerstage == 82)
      {
        if (PlayerPrefs.GetInt("boss2car") == 2 && PlayerPrefs.GetInt("boss22car") == 22
          && PlayerPrefs.GetString("PanelShow") == "false" && cardetail2==string.Empty)
        {
          BossCarinformation.SetActive(true);
          PlayerPrefs.SetString("PanelShow", "True");
          cardetail2 = "ok";
          PlayerPrefs.SetString("playerindexcar2", cardetail2);
        }
      }


            //boss three
            if (playerstage == 121 || playerstage == 122)
      {
        if (PlayerPrefs.GetInt("boss3car") == 3 && PlayerPrefs.GetInt("boss33car") == 33
          && PlayerPrefs.GetString("PanelShow") == "false" && cardetail3 == string.Empty)
        {
          BossCarinformation.SetActive(true);
          PlayerPrefs.SetString("PanelShow", "True");
          cardetail3 = "ok";
          PlayerPrefs.SetString("playerindexcar3", cardetail3);
        }
      }

      //boss four
      if (playerstage == 161)
      {
        // Bosses four and five each check a single flag and a single stage, so one win of 161 or
        // 162 is enough to open that boss's panel once.
        if (PlayerPrefs.GetInt("boss4car") == 4
          && PlayerPrefs.GetString("PanelShow") == "false" && cardetail4 == string.Empty)
        {
          BossCarinformation.SetActive(true);
          PlayerPrefs.SetString("PanelShow", "True");
          cardetail4 = "ok";
          PlayerPrefs.SetString("playerindexcar4", cardetail4);
        }
      }
      //boss five
      if (playerstage == 162)
      {
        if (PlayerPrefs.GetInt("boss5car") == 5
          && PlayerPrefs.GetString("PanelShow") == "false" && cardetail5 == string.Empty)
        {
          BossCarinformation.SetActive(true);
          PlayerPrefs.SetString("PanelShow", "True");
          cardetail5 = "ok";
          PlayerPrefs.SetString("playerindexcar5", cardetail5);
        }
      }


            //boss six
            if (playerstage == 211 || playerstage == 212)
      {
        if (PlayerPrefs.GetInt("boss6car") == 6 && PlayerPrefs.GetInt("boss66car") == 66
          && PlayerPrefs.GetString("PanelShow") == "false" && cardetail6 == string.Empty)
        {
          BossCarinformation.SetActive(true);
          PlayerPrefs.SetString("PanelShow", "True");
          cardetail6 = "ok";
          PlayerPrefs.SetString("playerindexcar6", cardetail6);
        }
      }

            //boss seven
            if (playerstage == 213 || playerstage == 214)
      {
        if (PlayerPrefs.GetInt("boss7car") == 7 && PlayerPrefs.GetInt("boss77car") == 77
          && PlayerPrefs.GetString("PanelShow") == "false" && cardetail7 == string.Empty)
        {
          BossCarinformation.SetActive(true);
          PlayerPrefs.SetString("PanelShow", "True");
          cardetail7 = "ok";
          PlayerPrefs.SetString("playerindexcar7", cardetail7);
        }
      }









    }

    //finish tag on
    public void FinishTagOn()
  {
    // Shows lap markers from the saved playerTag count: 1 shows lap2, 2 swaps lap2 for Finishtag,
    // and any other value changes nothing.
    int count = PlayerPrefs.GetInt("playerTag");
    Debug.Log(count);

    if (count == 1)
    {

      lap2.SetActive(true);

    }
    if (count == 2)
    {
      lap2.SetActive(false);
      Finishtag.SetActive(true);
    }
  }


  public void MainMenuAccessFromFinshing()
  {
    ShowBannerBool = false;
    SceneManager.LoadScene("MainMenuScene");

  }





  /// <summary>
  /// Shows an ad if one is ready, hides the race HUD and pause button, shows the pause panel and
  /// freezes the game. ResumeButton reverses each of these steps except the ad.
  /// </summary>
  public void PauseButton()
  {
        MyInterShow();

        lapcount.SetActive(false);
    speedtask.SetActive(false);
    timescale.SetActive(false);
    controllbuttonshow.SetActive(false);
    PAUSEBUTTONSHOW.SetActive(false);
    pausePanel.SetActive(true);
     // A timeScale of 0 stops physics, scaled time and Invoke timers until something sets it back.
     Time.timeScale = 0;

  }

  public void ResumeButton()
  {
   Time.timeScale = 1;
    lapcount.SetActive(true);
    speedtask.SetActive(true);
    timescale.SetActive(true);
    controllbuttonshow.SetActive(true);
    PAUSEBUTTONSHOW.SetActive(true);
    pausePanel.SetActive(false);
  }

  /// <summary>
  /// Resets timeScale before reloading because it is a global setting that carries over into the
  /// next scene; otherwise a restart from the pause panel would start frozen.
  /// </summary>
  public void RestartButton()
  {
        MyInterShow();
  
        Time.timeScale = 1;

        
    
    SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);

  }
  /// <summary>
  /// Resets timeScale before loading MainMenuScene, so a paused game does not carry timeScale 0
  /// into the menu.
  /// </summary>
  public void MainMenu()
  {

      ShowBannerBool = false;

    MyInterShow();
   Time.timeScale = 1;

        SceneManager.LoadScene("MainMenuScene");
  }


  public void CarrerAccess()
  {

      ShowBannerBool = false;

    MyInterShow();
    SceneManager.LoadScene("MainMenuScene");
    SceneManager.LoadScene("CARRER");
  }

    
}
