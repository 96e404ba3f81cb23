// The logo scene and the main menu: jobs 1 to 9.
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest
{
    static GameObject[] Pictures(object script, string prefix)
    {
        // Slot 0 is left null so that slot i holds the object named prefix plus i, for picture
        // numbers 1 to 5.
        GameObject[] pictures = new GameObject[6];
        for (int i = 1; i <= 5; i++)
            pictures[i] = Get<GameObject>(script, prefix + i);
        return pictures;
    }

    static void OnlyShown(GameObject[] pictures, int shown)
    {
        // Starts at 1 to skip the empty slot 0. Each picture must be active exactly when its
        // number equals shown, so every other picture is checked as hidden.
        for (int i = 1; i < pictures.Length; i++)
            Assert.Equal(i == shown, pictures[i].activeSelf);
    }

    [Fact]
    public void Job01_EnterTheGame()
    {
        GameObject enter = Obj("enter");
        GameObject loading = Obj("loading", false);
        // The enter button and the initially hidden loading page are handed to the script through
        // its fields.
        LogoSceneButtonScript logo = Script<LogoSceneButtonScript>(s => { s.enterbutton = enter; s.LoadingPage = loading; });

        // After 2 s of 0.1 s steps, BUTTON_HANDLE holds 1 and the enter button is still hidden. It
        // appears within the next second.
        Engine.Run(2f, 0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("BUTTON_HANDLE"));
        Assert.False(enter.activeSelf);
        Engine.Run(1f, 0.1f);
        Assert.True(enter.activeSelf);

        // ButtonEnterShow shows the loading page at once, but MainMenuScene is active only after
        // the next step.
        logo.ButtonEnterShow();
        Assert.True(loading.activeSelf);
        Engine.Step();
        Assert.Equal("MainMenuScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Job02_FirstRunProfile()
    {
        PictureSelection p = Script<PictureSelection>();
        Engine.Step();
        // With no stored name, the starting panel and camera2 come up, the name field is enabled
        // and the main menu stays off.
        Assert.True(p.startingpanel.activeSelf);
        Assert.True(p.camera2.activeSelf);
        Assert.False(p.camera1.activeSelf);
        Assert.True(p.enteryourName.enabled);
        Assert.False(p.mainanimation.enabled);
        Assert.False(p.Mainpanel.activeSelf);
        Assert.False(p.mainAndGaragePanel.activeSelf);

        // PictureButton toggles the picture panel: open, closed, then open again before a picture
        // is chosen.
        p.PictureButton();
        Assert.True(p.picturePanel.activeSelf);
        p.PictureButton();
        Assert.False(p.picturePanel.activeSelf);
        p.PictureButton();
        // Choosing picture 3 closes the panel, shows picture 3 alone and stores 3 under Picture.
        p.Imageselection3();
        Assert.False(p.picturePanel.activeSelf);
        OnlyShown(Pictures(p, "picture"), 3);
        Assert.Equal(3, PlayerPrefs.GetInt("Picture"));

        p.nameField.text = "Ace";
        // Confirming stores the typed name, keeps the chosen picture, swaps the starting panel for
        // the main ones, starts the main animation and opens PictureSelection's static
        // interstitial.
        p.FirstOkButtonAccess();
        Assert.Equal("Ace", PlayerPrefs.GetString("ProfileName"));
        Assert.Equal(3, PlayerPrefs.GetInt("Picture"));
        Assert.False(p.startingpanel.activeSelf);
        Assert.True(p.Mainpanel.activeSelf);
        Assert.True(p.mainAndGaragePanel.activeSelf);
        Assert.True(p.mainanimation.enabled);
        Assert.True(Static<InterstitialAd>(typeof(PictureSelection), "interstitial").opened);

        // The main picture and the name display are filled only after a step, from the stored
        // Picture and ProfileName.
        Engine.Step();
        OnlyShown(Pictures(p, "Mainpicture"), 3);
        Assert.Equal("Ace", p.Namedisplay.text);
    }

    [Fact]
    public void Profile_NoPictureChosenGetsTheFirst_AndAStoredNameSkipsTheStartingPanel()
    {
        PictureSelection first = Script<PictureSelection>();
        Engine.Step();
        first.nameField.text = "Ace";
        first.FirstOkButtonAccess();
        // When no picture was chosen before confirming, Picture is stored as 1.
        Assert.Equal(1, PlayerPrefs.GetInt("Picture"));

        // A second instance finds the stored name, so it opens straight to the main panel with
        // camera1.
        PictureSelection again = Script<PictureSelection>();
        Engine.Step();
        Assert.False(again.startingpanel.activeSelf);
        Assert.True(again.Mainpanel.activeSelf);
        Assert.True(again.camera1.activeSelf);
    }

    [Fact]
    public void Job03_ProfileBadge()
    {
        PlayerPrefs.SetInt("Picture", 4);
        PlayerPrefs.SetString("ProfileName", "Ace");
        // In PlayerPictureForPlay, PlayerStage 212 selects boss picture 5 and stage 41 selects
        // boss picture 1. The player's own pictures follow Picture, here 4.
        PlayerPrefs.SetInt("PlayerStage", 212);
        // The three badge scripts all expose Mainpicture1 to Mainpicture5 and Namedisplay, so one
        // loop checks them all.
        Component[] badges =
        {
            Script<PlayerPictureName>(), Script<OnTimePlayerImage>(), Script<PlayerScriptForpicture>()
        };
        PlayerPictureForPlay play = Script<PlayerPictureForPlay>();
        Engine.Step();

        foreach (Component badge in badges)
        {
            OnlyShown(Pictures(badge, "Mainpicture"), 4);
            Assert.Equal("Ace", Get<Text>(badge, "Namedisplay").text);
        }
        OnlyShown(Pictures(play, "Mainpicture"), 4);
        OnlyShown(Pictures(play, "secondlevelpicture"), 4);
        OnlyShown(Pictures(play, "Bosslevel"), 4);
        OnlyShown(Pictures(play, "boss"), 5);
        Assert.Equal("Ace", play.SecondlevelPlayerName.text);
        Assert.Equal("Ace", play.BosslevelNamedisplay.text);

        // Changing PlayerStage and stepping again updates the boss picture, so the stage is read
        // again on a later step.
        PlayerPrefs.SetInt("PlayerStage", 41);
        Engine.Step();
        OnlyShown(Pictures(play, "boss"), 1);
    }

    [Fact]
    public void Job04_MainMenuButtons()
    {
        ButtonAccessScipt m = Script<ButtonAccessScipt>();
        Engine.Step();
        // Start-up stores 1 under PlayerProfileSystem, the same value the garage's MainPanel
        // writes.
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerProfileSystem"));

        m.OpenSettingAccess();
        Assert.True(m.SettingPanel.activeSelf);
        m.BackaccessFromSetting();
        Assert.False(m.SettingPanel.activeSelf);

        m.Credit();
        Assert.False(m.Camera1.activeSelf);
        Assert.True(m.Camera2.activeSelf);
        Assert.False(m.allmenuLevel.activeSelf);
        Assert.True(m.CreditPanel.activeSelf);
        m.BackFromCredit();
        // Leaving the credits opens ButtonAccessScipt's static interstitial and restores camera1
        // and the menu.
        Assert.True(Static<InterstitialAd>(typeof(ButtonAccessScipt), "interstitial").opened);
        Assert.True(m.Camera1.activeSelf);
        Assert.False(m.Camera2.activeSelf);
        Assert.False(m.CreditPanel.activeSelf);
        Assert.True(m.allmenuLevel.activeSelf);

        m.Profilesetting();
        Assert.True(m.StartingPanel.activeSelf);
        Assert.False(m.allmenuLevel.activeSelf);
        m.BackFromSetting();
        Assert.False(m.StartingPanel.activeSelf);

        // With PlayerProfileSystem at 1 the call shows PROFILEpanel. With 2, the value the garage
        // stores, the same call leaves it hidden.
        m.ProfilePanelAcess();
        Assert.True(m.PROFILEpanel.activeSelf);
        PlayerPrefs.SetInt("PlayerProfileSystem", 2);
        m.ProfilePanelAcess();
        Assert.False(m.PROFILEpanel.activeSelf);

        // The upgrade, car and skin flags are private. MycarPanel sets iscarPanel and clears
        // isupgradepanel, and a second MycarPanel clears iscarPanel again.
        m.UpgradePanel();
        Assert.True(Get<bool>(m, "isupgradepanel"));
        m.MycarPanel();
        Assert.True(Get<bool>(m, "iscarPanel"));
        Assert.False(Get<bool>(m, "isupgradepanel"));
        m.MycarPanel();
        Assert.False(Get<bool>(m, "iscarPanel"));
        m.SkinPanel();
        Assert.True(Get<bool>(m, "isSkinpanel"));

        m.ExitPanelAccess();
        Assert.True(m.EXITPANEL.activeSelf);
        m.NoFromExit();
        Assert.False(m.EXITPANEL.activeSelf);
        // No closes the exit panel without asking to quit; only Yes asks the application to quit.
        Assert.False(Application.quitRequested);
        m.YesFromExit();
        Assert.True(Application.quitRequested);

        // Both scene loads take effect only after a step.
        m.Tutorialmain();
        Engine.Step();
        Assert.Equal("tutorial", SceneManager.GetActiveScene().name);
        m.CarrerRacePanel();
        Engine.Step();
        Assert.Equal("CARRER", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Job05_SettingsAndControls()
    {
        Color green = new Color(0f, 1f, 0f);
        // newcol is the highlight colour given to whichever control button is picked; the other
        // button goes back to white.
        ControlAndSound c = Script<ControlAndSound>(s => s.newcol = green);
        Engine.Step();

        // Tilt stores 0 under BUTTON_HANDLE and touch stores 1. The race's GamePlay reads that key
        // and turns accelerometer steering on for 0 and off for 1.
        c.TileButtonAccess();
        Assert.Equal(0, PlayerPrefs.GetInt("BUTTON_HANDLE"));
        Assert.Equal(green, c.buttonTilt.color);
        Assert.Equal(Color.white, c.touch.color);
        c.TouchButtonAccess();
        Assert.Equal(1, PlayerPrefs.GetInt("BUTTON_HANDLE"));
        Assert.Equal(Color.white, c.buttonTilt.color);
        Assert.Equal(green, c.touch.color);

        c.ControllerSetting();
        Assert.True(c.Controllerpanel.activeSelf);
        Assert.False(c.settingpanel.activeSelf);
        c.BackFromController();
        Assert.False(c.Controllerpanel.activeSelf);
        Assert.True(c.settingpanel.activeSelf);

        c.SettingPanelAcess();
        Assert.False(c.allmainpanel.activeSelf);
        // Leaving the settings panel opens ControlAndSound's static interstitial, shows the main
        // panel and hides the settings panel.
        c.BackFromSettingPanel();
        Assert.True(Static<InterstitialAd>(typeof(ControlAndSound), "interstitial").opened);
        Assert.True(c.allmainpanel.activeSelf);
        Assert.False(c.settingpanel.activeSelf);
        c.Accessprofilepanel();
        Assert.True(c.profilepanel.activeSelf);
        Assert.False(c.allmainpanel.activeSelf);
        c.BackButtonFromprofilePanel();
        Assert.False(c.profilepanel.activeSelf);
        Assert.True(c.allmainpanel.activeSelf);

        // MoreGames opens the address it is given, unchanged.
        c.MoreGames("https://example.com/games");
        Assert.Equal("https://example.com/games", Application.openedURL);

        // The main menu's ShoppanelAccess stores 1 under PlayerSide before SHOP loads; the career
        // screen stores 2.
        c.ShoppanelAccess();
        Engine.Step();
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerSide"));
        Assert.Equal("SHOP", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Job06_MusicVolume()
    {
        ChangeMusicManager m = Script<ChangeMusicManager>();
        // The slider is set before the first step, and after that step the music volume matches
        // the slider's 0.4.
        m.VolumeFormat.value = 0.4f;
        Engine.Step();
        Near(0.4f, m.myMusic.volume);

        // Settingmenu and BackFromsetting swap the music settings panel and the main settings
        // panel.
        m.Settingmenu();
        Assert.True(m.settingmusicPanel.activeSelf);
        Assert.False(m.settingMainmenuPanel.activeSelf);
        m.BackFromsetting();
        Assert.False(m.settingmusicPanel.activeSelf);
        Assert.True(m.settingMainmenuPanel.activeSelf);
    }

    [Fact]
    public void Job07_Money()
    {
        MoneyScript m = Script<MoneyScript>();
        // With no money stored, the first step writes 50 to both PlayerMoneySave and PlayerMoney
        // and shows "50" on both displays.
        Engine.Step();
        Assert.Equal(50, PlayerPrefs.GetInt("PlayerMoneySave"));
        Assert.Equal(50, PlayerPrefs.GetInt("PlayerMoney"));
        Assert.Equal("50", m.MoneyDisplay.text);
        Assert.Equal("50", m.garageMoneydisplay.text);
        m.MyShowInter();
        Assert.True(Static<InterstitialAd>(typeof(MoneyScript), "interstitial").opened);

        // PlayerMoney and the garage display follow PlayerMoneySave on the next step, so 300 saved
        // reads back as 300 in both.
        PlayerPrefs.SetInt("PlayerMoneySave", 300);
        Engine.Step();
        Assert.Equal(300, PlayerPrefs.GetInt("PlayerMoney"));
        Assert.Equal("300", m.garageMoneydisplay.text);
    }

    [Fact]
    public void Money_ALaterRunKeepsTheStoredAmount()
    {
        // With playerString already stored, start-up keeps the saved 700 and shows it instead of
        // writing 50.
        PlayerPrefs.SetString("playerString", "days");
        PlayerPrefs.SetInt("PlayerMoneySave", 700);
        MoneyScript m = Script<MoneyScript>();
        Engine.Step();
        Assert.Equal(700, PlayerPrefs.GetInt("PlayerMoneySave"));
        Assert.Equal("700", m.MoneyDisplay.text);
    }

    [Fact]
    public void Job08_FreeMoneyForAVideo()
    {
        // Starting from 120 in PlayerMoney, a finished rewardedVideo placement saves 170, so the
        // reward adds 50 to PlayerMoney.
        PlayerPrefs.SetInt("PlayerMoney", 120);
        Freemoniads ads = Script<Freemoniads>();
        ads.AddverShow();
        Assert.Equal("rewardedVideo", Advertisement.shownPlacement);
        Assert.Equal(170, PlayerPrefs.GetInt("PlayerMoneySave"));
    }

    [Theory]
    [InlineData(ShowResult.Skipped)]
    [InlineData(ShowResult.Failed)]
    public void FreeMoney_AVideoNotWatchedToTheEndPaysNothing(ShowResult ends)
    {
        PlayerPrefs.SetInt("PlayerMoney", 120);
        PlayerPrefs.SetInt("PlayerMoneySave", 120);
        // Only a finished video pays. Skipped and Failed leave the saved 120 unchanged.
        Advertisement.viewerEnds = ends;
        try
        {
            Script<Freemoniads>().AddverShow();
        }
        finally
        {
            // viewerEnds is static, so the finally sets it back to Finished even if the call
            // throws, and later tests still see finished videos.
            Advertisement.viewerEnds = ShowResult.Finished;
        }
        Assert.Equal(120, PlayerPrefs.GetInt("PlayerMoneySave"));
    }

    [Fact]
    public void Job09_Ads()
    {
        // The three ids are private fields set through the setup lambda. The second AdsMan sets
        // only an app id.
        AdsMan first = Script<AdsMan>(s => { Set(s, "appid", "app-1"); Set(s, "bannerid", "banner-1"); Set(s, "regularad", "inter-1"); });
        Script<AdsMan>(s => Set(s, "appid", "app-2"));
        // The first AdsMan stays the instance, yet MobileAds ends with app-2, so the second one
        // still passes its app id on.
        Assert.Same(first, AdsMan.Instance);
        Assert.Equal("app-2", MobileAds.appId);
        // OnclickShowBanner creates the private bannerView at the bottom of the screen and shows
        // it.
        first.OnclickShowBanner();
        BannerView banner = Get<BannerView>(first, "bannerView");
        Assert.Equal(AdPosition.Bottom, banner.position);
        Assert.True(banner.shown);
        int opens = InterstitialAd.adsOpened;
        // The interstitial from OnclickShoowAd counts as opened only after a step.
        first.OnclickShoowAd();
        Engine.Step();
        Assert.Equal(opens + 1, InterstitialAd.adsOpened);

        // With ShowBannerBool and isOnTop set, the first step shows a banner at the top and opens
        // the static interstitial, and _UiAdInstance holds this AddManager.
        AddManager ads = Script<AddManager>(s => { s.ShowBannerBool = true; s.isOnTop = true; s.bannerAdId = "banner-2"; });
        Engine.Step();
        Assert.Same(ads, AddManager._UiAdInstance);
        BannerView top = Static<BannerView>(typeof(AddManager), "bannerView");
        Assert.Equal(AdPosition.Top, top.position);
        Assert.True(top.shown);
        InterstitialAd shown = Static<InterstitialAd>(typeof(AddManager), "interstitial");
        Assert.True(shown.opened);

        // Shown once, the interstitial is used up: the next call loads a new one.
        ads.MyShowInter();
        InterstitialAd next = Static<InterstitialAd>(typeof(AddManager), "interstitial");
        Assert.NotSame(shown, next);
        Engine.Step();
        Assert.True(next.IsLoaded());
        Assert.False(next.opened);
    }
}
