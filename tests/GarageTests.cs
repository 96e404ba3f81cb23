// The garage and the shop: jobs 10 to 16.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GarageTests : SceneTest
{
    [Fact]
    public void Job10_GarageAndBrowsing()
    {
        // CarSelection.carPanelNo is static, so it is set back to 0 first. Otherwise a panel index
        // left by another test would change which panel and arrow buttons start out shown.
        CarSelection.carPanelNo = 0;
        Script<AdsMan>();
        // Nineteen panels, carPanel0 to carPanel18, so the browse range is 0 to 18 and 18 is the
        // last index the right button can reach.
        List<GameObject> panels = Enumerable.Range(0, 19).Select(i => Obj("carPanel" + i)).ToList();
        CarSelection g = Script<CarSelection>(s => s.carPanel = panels);
        Engine.Step();
        // Before GaragePanel is called, the main menu music plays, the left arrow is hidden at
        // panel 0 and the car buttons are off.
        Assert.True(g.mainMenuaudio.enabled);
        Assert.False(g.garageaudio.enabled);
        Assert.False(g.leftButton.activeSelf);
        Assert.True(g.rightButton.activeSelf);
        Assert.False(g.carButton[0].activeSelf);

        // GaragePanel swaps cameras, panels and audio and stores 2 under PlayerProfileSystem.
        // MainPanel later stores 1 again, so that key tells which of the two screens is showing.
        g.GaragePanel();
        Assert.True(g.garageCamera.activeSelf);
        Assert.False(g.camera1.activeSelf);
        Assert.True(g.showgaragePanel.activeSelf);
        Assert.False(g.showmainPanel.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("PlayerProfileSystem"));
        Assert.True(g.carButton[0].activeSelf);
        Assert.True(g.garageaudio.enabled);
        Assert.False(g.mainMenuaudio.enabled);

        g.RightButton();
        Assert.True(g.leftButton.activeSelf);
        // One right press moves from panel 0 to panel 1, and only panel 1 may be active, so each
        // move also hides the panel it leaves.
        Assert.Equal(new[] { 1 }, Enumerable.Range(0, 19).Where(i => panels[i].activeSelf));
        // Seventeen more presses reach panel 18 (1 + 17), where the right arrow hides. Eighteen
        // left presses then return to panel 0, where the left arrow hides again.
        for (int i = 1; i < 18; i++)
            g.RightButton();
        Assert.False(g.rightButton.activeSelf);
        Assert.True(panels[18].activeSelf);
        for (int i = 0; i < 18; i++)
            g.LeftButtonFunction();
        Assert.False(g.leftButton.activeSelf);
        Assert.True(g.rightButton.activeSelf);
        Assert.Equal(new[] { 0 }, Enumerable.Range(0, 19).Where(i => panels[i].activeSelf));

        // The interstitial count is read before MainPanel so the later check proves exactly one ad
        // opened. The open is only seen after a step.
        int opens = GoogleMobileAds.Api.InterstitialAd.adsOpened;
        g.MainPanel();
        Engine.Step();
        Assert.Equal(opens + 1, GoogleMobileAds.Api.InterstitialAd.adsOpened);
        Assert.True(g.camera1.activeSelf);
        Assert.False(g.garageCamera.activeSelf);
        Assert.True(g.showmainPanel.activeSelf);
        Assert.False(g.showgaragePanel.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerProfileSystem"));
        Assert.False(g.carButton[0].activeSelf);
        Assert.True(g.mainMenuaudio.enabled);
    }

    /// <summary>
    /// Reads the GameObject held in the SelectCar field named Tick followed by the car number.
    /// </summary>
    static GameObject Tick(SelectCar s, int n)
    {
        return Get<GameObject>(s, "Tick" + n);
    }

    [Fact]
    public void Job11_ChooseACar()
    {
        SelectCar s = Script<SelectCar>();
        Engine.Step();
        Assert.Equal(1, PlayerPrefs.GetInt("PlayercarSelect"));
        // With nothing stored, the first step stores car 1 as the choice, yet no tick mark is
        // shown.
        Assert.All(Enumerable.Range(1, 19), n => Assert.False(Tick(s, n).activeSelf));

        s.Third();
        Assert.Equal(3, PlayerPrefs.GetInt("PlayercarSelect"));
        // Each choice lights one tick only. Twenty stores 20 but lights Tick19, since the ticks
        // run only from 1 to 19.
        Assert.Equal(new[] { 3 }, Enumerable.Range(1, 19).Where(n => Tick(s, n).activeSelf));
        s.Twenty();
        Assert.Equal(20, PlayerPrefs.GetInt("PlayercarSelect"));
        Assert.Equal(new[] { 19 }, Enumerable.Range(1, 19).Where(n => Tick(s, n).activeSelf));
    }

    [Fact]
    public void ChooseACar_AStoredChoiceIsKept()
    {
        PlayerPrefs.SetInt("PlayercarSelect", 7);
        Script<SelectCar>();
        Engine.Step();
        // A stored choice of 7 survives start-up instead of being replaced by the 1 written when
        // nothing is stored.
        Assert.Equal(7, PlayerPrefs.GetInt("PlayercarSelect"));
    }

    [Fact]
    public void Job12_CarDetails()
    {
        CarDetail d = Script<CarDetail>();
        d.DETAILCAR19.SetActive(false);
        d.camera2.SetActive(false);
        // DETAILCAR19 and camera2 were switched off first, so this check shows Nineteen turning
        // them on while it hides the top panel, garage panel, garage and camera1.
        d.Nineteen();
        Assert.True(d.DETAILCAR19.activeSelf);
        Assert.False(d.TopPanel.activeSelf);
        Assert.False(d.Garagepanel.activeSelf);
        Assert.False(d.garage.activeSelf);
        Assert.False(d.camera1.activeSelf);
        Assert.True(d.camera2.activeSelf);

        d.BackDetail();
        Assert.False(d.DETAILCAR19.activeSelf);
        Assert.True(d.TopPanel.activeSelf);
        Assert.True(d.Garagepanel.activeSelf);
        Assert.True(d.garage.activeSelf);
        Assert.True(d.camera1.activeSelf);
        Assert.False(d.camera2.activeSelf);

        // Back closes any car's details, not only the nineteenth's.
        d.FIRST();
        d.BackDetail();
        Assert.False(d.DETAILCAR1.activeSelf);
    }

    /// <summary>
    /// For car n, the car object, its lock and its text are all expected hidden once the car is
    /// bought, and all shown while it is not.
    /// </summary>
    static void Bought(CarPurchase p, int n, bool bought)
    {
        foreach (string part in new[] { "car" + n, "car" + n + "locked", "car" + n + "text" })
            Assert.Equal(!bought, Get<GameObject>(p, part).activeSelf);
    }

    [Fact]
    public void Job13_BuyACar()
    {
        PlayerPrefs.SetInt("PlayerMoneySave", 5000);
        CarPurchase p = Script<CarPurchase>();
        Engine.Step();
        // Starting from 5000, buying car 3 leaves 3000, so it costs 2000 here, and Purchasecar3
        // holds 3. The shop objects only change after the next step.
        p.Car3();
        Assert.Equal(3000, PlayerPrefs.GetInt("PlayerMoneySave"));
        Assert.Equal(3, PlayerPrefs.GetInt("Purchasecar3"));
        Engine.Step();
        Bought(p, 3, true);
        Bought(p, 4, false);
    }

    [Fact]
    public void BuyACar_MoneyMustBeAboveThePrice()
    {
        PlayerPrefs.SetInt("PlayerMoneySave", 3000);
        CarPurchase p = Script<CarPurchase>();
        Engine.Step();
        // With 3000 saved, neither Car6 nor Car4 buys anything. The balance stays 3000,
        // Purchasecar4 reads 0, and both cars keep their lock and text.
        p.Car6();
        p.Car4();
        Engine.Step();
        Assert.Equal(3000, PlayerPrefs.GetInt("PlayerMoneySave"));
        Assert.Equal(0, PlayerPrefs.GetInt("Purchasecar4"));
        Bought(p, 4, false);
        Bought(p, 6, false);
    }

    [Fact]
    public void Job14_BossCars()
    {
        // boss1car at 1 and boss4car at 4 unlock their boss cars. boss11car and boss2car are also
        // set, but only bosses 1, 4 and 2 are checked.
        PlayerPrefs.SetInt("boss1car", 1);
        PlayerPrefs.SetInt("boss11car", 11);
        PlayerPrefs.SetInt("boss4car", 4);
        PlayerPrefs.SetInt("boss2car", 2);
        BossCarUnlock u = Script<BossCarUnlock>();
        // These selection buttons start hidden, so the step's result shows that only the unlocked
        // ones are turned on.
        u.boss1carSelectionButton.SetActive(false);
        u.boss2carSelectionButton.SetActive(false);
        u.boss4carSelectionButton.SetActive(false);
        Engine.Step();
        foreach (int n in new[] { 1, 4 })
        {
            Assert.True(Get<GameObject>(u, "boss" + n + "carSelectionButton").activeSelf);
            Assert.False(Get<GameObject>(u, "boss" + n + "lockbutton").activeSelf);
            Assert.False(Get<GameObject>(u, "bosscartext" + n).activeSelf);
            Assert.False(Get<GameObject>(u, "detailcarboss" + n).activeSelf);
        }
        // boss2car alone, without boss22car, keeps boss 2 locked.
        Assert.False(u.boss2carSelectionButton.activeSelf);
        Assert.True(u.boss2lockbutton.activeSelf);

        BossCarDetailCheck d = Script<BossCarDetailCheck>();
        // MainBosscarDetail opens the boss car detail panel and OkbuttonAccess closes it.
        d.MainBosscarDetail();
        Assert.True(d.BossCardetail.activeSelf);
        d.OkbuttonAccess();
        Assert.False(d.BossCardetail.activeSelf);
    }

    [Fact]
    public void Job15_GarageCameraAndTurntables()
    {
        Transform target = Obj("car").transform;
        // The target sits off the origin at (1, 0, 2), so the distance checks measure from the car
        // rather than from zero.
        target.position = new Vector3(1f, 0f, 2f);
        GarageTouchRotation cam = Script<GarageTouchRotation>(s => s.target = target);
        StandAndCarRotation stand = Script<StandAndCarRotation>();
        NumberMove number = Script<NumberMove>();
        Engine.Step(0.02f);

        // One touch dragged by (50, 500) over a 0.02 s step is expected to give about 10 degrees
        // of pitch and 2 of yaw, with the camera kept 10 units from the target.
        Input.touches = new[] { new Touch { deltaPosition = new Vector2(50f, 500f) } };
        Engine.Step(0.02f);
        Near(10f, Vector3.Distance(target.position, cam.transform.position));
        Near(10f, cam.transform.eulerAngles.x);
        Near(2f, cam.transform.eulerAngles.y);

        // Pitch stops at yMaxLimit however far the finger drags.
        for (int i = 0; i < 10; i++)
            Engine.Step(0.02f);
        Near(80f, cam.transform.eulerAngles.x);
        Near(10f, Vector3.Distance(target.position, cam.transform.position));
        Input.touches = new Touch[0];

        float standTurn = stand.transform.eulerAngles.y;
        float numberTurn = number.transform.eulerAngles.y;
        // Over 0.5 s the stand turns 5 degrees and the NumberMove object 25, which is 10 and 50
        // degrees per second.
        Engine.Run(0.5f, 0.02f);
        Near(standTurn + 5f, stand.transform.eulerAngles.y);
        Near(numberTurn + 25f, number.transform.eulerAngles.y);
    }

    [Fact]
    public void Job16_Shop()
    {
        // PlayerSide 2 is the value the career screen stores before opening the shop. ShopManager
        // copies it into its private side field, and BackCall with that value leads to CARRER.
        PlayerPrefs.SetInt("PlayerSide", 2);
        ShopManager shop = Script<ShopManager>();
        Engine.Step();
        Assert.Equal(2, Get<int>(shop, "side"));
        shop.BackCall();
        Engine.Step();
        Assert.Equal("CARRER", SceneManager.GetActiveScene().name);

        PlayerLevelManagerShow career = Script<PlayerLevelManagerShow>();
        // From the career screen, ShoppanelAccess stores 2 under PlayerSide and then loads SHOP.
        // The main menu's version stores 1.
        career.ShoppanelAccess();
        Engine.Step();
        Assert.Equal(2, PlayerPrefs.GetInt("PlayerSide"));
        Assert.Equal("SHOP", SceneManager.GetActiveScene().name);
    }
}
