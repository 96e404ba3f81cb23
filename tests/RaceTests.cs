// A race: jobs 20 to 27 and 33.
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class RaceTests : SceneTest
{
    // The race's game manager, once it has found the RCC camera (2 s in).
    static GameManager Game(int stage)
    {
        PlayerPrefs.SetInt("PlayerStage", stage);
        GameObject rcc = Obj("RCCCamera");
        GameManager g = Script<GameManager>();
        // These objects start hidden so that each test can check a win, a loss or a finish
        // switching them on.
        foreach (GameObject hidden in new[] { g.Winingfinishpanel, g.loseFinishPanel, g.youlose, g.firstPlace, g.BossCarinformation, g.cameraFinishing, g.Finishtag })
            hidden.SetActive(false);
        // Running 2.1 s in 0.1 s steps passes the 2 s mark. Assert.Same then checks that the
        // manager picked up the RCCCamera object made above.
        Engine.Run(2.1f, 0.1f);
        Assert.Same(rcc, g.rccCamera);
        return g;
    }

    [Fact]
    public void Job20_SpawnTheChosenCar()
    {
        // Car 7 is chosen and all twenty car fields are filled, so the checks show that only the
        // chosen car is cloned.
        PlayerPrefs.SetInt("PlayercarSelect", 7);
        CarSpawn spawn = Script<CarSpawn>(s =>
        {
            for (int n = 1; n <= 20; n++)
                Set(s, "car" + n, Obj("Car" + n));
        });
        spawn.transform.position = new Vector3(5f, 0f, 9f);
        Engine.Step();
        // The clone keeps its prefab's name with (Clone) added and sits at the spawner's z of 9.
        // No car 1 clone appears.
        GameObject car = GameObject.Find("Car7(Clone)");
        Assert.NotNull(car);
        Near(9f, car.transform.position.z);
        Assert.Null(GameObject.Find("Car1(Clone)"));
    }

    [Fact]
    public void SpawnTheChosenCar_NoCarChosenSpawnsNone()
    {
        // With no car stored, even a filled car1 field spawns nothing.
        Script<CarSpawn>(s => s.car1 = Obj("Car1"));
        Engine.Step();
        Assert.Null(GameObject.Find("Car1(Clone)"));
    }

    [Fact]
    public void Job21_Countdown()
    {
        // The player car carries the name a car 1 clone gets from CarSpawn.
        RCC_CarControllerV3 player = Obj("Car1(Clone)").AddComponent<RCC_CarControllerV3>();
        CountDown c = Script<CountDown>();
        foreach (GameObject hidden in new[] { c.countdown3, c.countdown2, c.countdown1 })
            hidden.SetActive(false);
        // After the first 0.1 s, the controls, pause button, lap timer, GO sign and race sound are
        // off, but the player car is still enabled.
        Engine.Step(0.1f);
        Assert.False(c.controlcar[0].enabled);
        Assert.False(c.pausebuttonVisible.activeSelf);
        Assert.False(c.lapTimer.activeSelf);
        Assert.False(c.timeMaterial.activeSelf);
        Assert.False(c.GO.activeSelf);
        Assert.False(c.soundsource.enabled);
        Assert.True(player.enabled);

        // By 0.7 s the player car and normal camera are off. By 1.7 s the 3 shows with the
        // countdown sound at volume 1, then the 2 by 3.2 s and the 1 by 4.7 s.
        Engine.Run(0.6f, 0.1f);
        Assert.False(player.enabled);
        Assert.False(c.Cameranormal.activeSelf);
        Engine.Run(1f, 0.1f);
        Assert.True(c.countdown3.activeSelf);
        Near(1f, c.go321.volume);
        Engine.Run(1.5f, 0.1f);
        Assert.False(c.countdown3.activeSelf);
        Assert.True(c.countdown2.activeSelf);
        Engine.Run(1.5f, 0.1f);
        Assert.True(c.countdown1.activeSelf);
        Assert.False(player.enabled);
        // By 6.2 s GO shows and the controls, player car, pause button and lap timer return. GO
        // and the countdown sound go by 11.2 s.
        Engine.Run(1.5f, 0.1f);
        Assert.True(c.GO.activeSelf);
        Assert.False(c.countdown1.activeSelf);
        Assert.True(c.pausebuttonVisible.activeSelf);
        Assert.True(c.controlcar[0].enabled);
        Assert.True(player.enabled);
        Assert.True(c.lapTimer.activeSelf);
        Engine.Run(5f, 0.1f);
        Assert.False(c.GO.activeSelf);
        Assert.False(c.go321.enabled);
        // The race sound starts by 15.2 s at volume 0.15 and reaches 0.3 by 45.2 s.
        Engine.Run(4f, 0.1f);
        Assert.True(c.soundsource.enabled);
        Near(0.15f, c.soundsource.volume);
        Engine.Run(30f, 0.1f);
        Near(0.3f, c.soundsource.volume);
    }

    [Fact]
    public void Job22_LapTimer()
    {
        Text minutes = Widget<Text>(), seconds = Widget<Text>(), tenths = Widget<Text>();
        Script<LapTimeManager>(s => { s.minuteBox = minutes.gameObject; s.secondBox = seconds.gameObject; s.Milisecond = tenths.gameObject; });
        // At 12.5 s the boxes read "00:", "12:" and "5". After 48.5 s more, 61 s in all, they read
        // one minute and one second: "01:" and "01:".
        Engine.Run(12.5f, 0.1f);
        Assert.Equal("5", tenths.text);
        Assert.Equal("12:", seconds.text);
        Assert.Equal("00:", minutes.text);
        Engine.Run(48.5f, 0.1f);
        Assert.Equal("01:", seconds.text);
        Assert.Equal("01:", minutes.text);
    }

    [Fact]
    public void Job23_LapsAndFinish()
    {
        GameManager g = Game(1);
        GameObject cp1 = Obj("cp1"), cp2 = Obj("cp2"), cp3 = Obj("cp3");
        // Each checkpoint script gets all three checkpoint objects, so it can switch which one is
        // live.
        FirstTrigger first = Attach<FirstTrigger>(cp1, s => { s.gamemanager = g; s._FirstTriggerMenu = cp1; s._SecondTriggerMenu = cp2; s._thirdTriggerMenu = cp3; });
        SecondTrigger second = Attach<SecondTrigger>(cp2, s => { s._FirstTriggerMenu = cp1; s._SecondTriggerMenu = cp2; s._thirdTriggerMenu = cp3; });
        ThirdTrigger third = Attach<ThirdTrigger>(cp3, s => { s.gamemanager = g; s._FirstTriggerMenu = cp1; s._SecondTriggerMenu = cp2; s._thirdTriggerMenu = cp3; });
        g.lap2.SetActive(false);
        Engine.Step();
        // After start only cp2 is active, so the loop runs cp2, cp3, cp1.
        Assert.False(cp1.activeSelf);
        Assert.True(cp2.activeSelf);
        Assert.False(cp3.activeSelf);

        // A pass by a Player-tagged collider hides that checkpoint and shows the next. Passing cp3
        // also shows lap2.
        Trigger(second, "Player");
        Assert.True(cp3.activeSelf);
        Assert.False(cp2.activeSelf);
        Trigger(third, "Player");
        Assert.True(g.lap2.activeSelf);
        Assert.True(cp1.activeSelf);
        Assert.False(cp3.activeSelf);
        Assert.False(g.firstPlace.activeSelf);
        // On stage 1 one full loop wins: lap text 2, first place shown, time scale 0.5, and cp2
        // live again.
        Trigger(first, "Player");
        Assert.Equal("2", first.lap.text);
        Assert.False(cp1.activeSelf);
        Assert.True(cp2.activeSelf);
        Assert.True(g.firstPlace.activeSelf);
        Near(0.5f, Time.timeScale);
    }

    [Fact]
    public void Laps_TheSecondPassOfTheThirdCheckpointShowsTheFinish()
    {
        GameManager g = Game(1);
        ThirdTrigger third = Script<ThirdTrigger>(s => s.gamemanager = g);
        Engine.Step();
        // Two passes of the third checkpoint store 2 under playerTag, hide lap2 and show the
        // finish tag.
        Trigger(third, "Player");
        Trigger(third, "Player");
        Assert.Equal(2, PlayerPrefs.GetInt("playerTag"));
        Assert.False(g.lap2.activeSelf);
        Assert.True(g.Finishtag.activeSelf);
    }

    [Fact]
    public void Laps_TheDesertRaceIsWonOnTheThirdLap()
    {
        GameManager g = Game(1);
        GameObject cp1 = Obj("cp1"), cp2 = Obj("cp2"), cp3 = Obj("cp3");
        DesertLevelTrigger1 first = Attach<DesertLevelTrigger1>(cp1, s => { s.gamemanager = g; s._FirstTriggerMenu = cp1; s._SecondTriggerMenu = cp2; s._thirdTriggerMenu = cp3; });
        DesertLevelTrigger2 second = Attach<DesertLevelTrigger2>(cp2, s => { s._FirstTriggerMenu = cp1; s._SecondTriggerMenu = cp2; s._thirdTriggerMenu = cp3; });
        DesertLevelTrigger3 third = Attach<DesertLevelTrigger3>(cp3, s => { s.gamemanager = g; s._FirstTriggerMenu = cp1; s._SecondTriggerMenu = cp2; s._thirdTriggerMenu = cp3; });
        Engine.Step();

        // The desert triggers follow the same loop. After one loop whatisPOsition is 2 and lap2
        // shows, but the race goes on.
        foreach (Component checkpoint in new Component[] { second, third, first })
            Trigger(checkpoint, "Player");
        Assert.Equal(2, PlayerPrefs.GetInt("whatisPOsition"));
        Assert.True(g.lap2.activeSelf);
        Assert.False(g.firstPlace.activeSelf);

        // The second loop wins: first place shown, playerTag 2, lap text 2, finishing sound on and
        // game sound off.
        foreach (Component checkpoint in new Component[] { second, third, first })
            Trigger(checkpoint, "Player");
        Assert.True(g.firstPlace.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("playerTag"));
        Assert.Equal("2", first.lap.text);
        Assert.True(first.FinishingSound.enabled);
        Assert.False(first.stopgamesound.enabled);
    }

    [Fact]
    public void Job24_AnOpponentFinishesFirst()
    {
        GameManager g = Game(1);
        AITrigger ai = Script<AITrigger>(s => s.gamemanager = g);
        // The opponent's finish trigger is hidden at first and shown within 25 s.
        Engine.Step(0.1f);
        Assert.False(ai.AiTriggerpoint.activeSelf);
        Engine.Run(25f, 0.1f);
        Assert.True(ai.AiTriggerpoint.activeSelf);

        // A Player tag is ignored. An EnemyCar tag hides the trigger and shows the loss at once,
        // and the lose panel follows about 4 s later.
        Trigger(ai, "Player");
        Assert.False(g.youlose.activeSelf);
        Trigger(ai, "EnemyCar");
        Assert.False(ai.AiTriggerpoint.activeSelf);
        Assert.True(g.youlose.activeSelf);
        Engine.Run(4.1f, 0.1f);
        Assert.True(g.loseFinishPanel.activeSelf);
        // After a further 60 s the trigger shows again.
        Engine.Run(60f, 0.1f);
        Assert.True(ai.AiTriggerpoint.activeSelf);
    }

    [Fact]
    public void AnOpponentFinishesFirst_InTheDesertOnItsThirdLap()
    {
        GameManager g = Game(1);
        DesertLevelAi ai = Script<DesertLevelAi>(s => s.gamemanager = g);
        Engine.Step();
        // The first EnemyCar pass stores 1 under whatisPOsition and the player has not lost yet.
        // The second pass shows the loss and switches to the finishing sound.
        Trigger(ai, "EnemyCar");
        Assert.Equal(1, PlayerPrefs.GetInt("whatisPOsition"));
        Assert.False(g.youlose.activeSelf);
        Trigger(ai, "EnemyCar");
        Assert.True(g.youlose.activeSelf);
        Assert.True(ai.FiniishingSound.enabled);
        Assert.False(ai.gamesound.enabled);
    }

    [Fact]
    public void Job25_WinAndCareerProgress()
    {
        // At stage 41 with PlayerMoney 1000, the reward shown is 1000 and 2000 is saved.
        // BatchesPlayer becomes 1, StageUnlock 4 and stageFormat5 5, and with boss1car held,
        // boss11car becomes 11.
        PlayerPrefs.SetInt("PlayerMoney", 1000);
        PlayerPrefs.SetInt("boss1car", 1);
        GameManager g = Game(41);
        // The win slows time to 0.5 at once. The win panel, boss car information and normal speed
        // come only after about 4 s.
        g.WinTheGame();
        Assert.False(g.positioningObject[0].activeSelf);
        Assert.False(g.rccCamera.activeSelf);
        Assert.True(g.firstPlace.activeSelf);
        Assert.True(g.cameraFinishing.activeSelf);
        Near(0.5f, Time.timeScale);
        Assert.Equal("1000", g.rewardPrice.text);
        Assert.Equal(2000, PlayerPrefs.GetInt("PlayerMoneySave"));
        Assert.Equal(1, PlayerPrefs.GetInt("BatchesPlayer"));
        Assert.Equal(4, PlayerPrefs.GetInt("StageUnlock"));
        Assert.Equal(5, PlayerPrefs.GetInt("stageFormat5"));
        Assert.Equal(11, PlayerPrefs.GetInt("boss11car"));
        Assert.False(g.Winingfinishpanel.activeSelf);

        Engine.Run(4.1f, 0.1f);
        Assert.True(g.Winingfinishpanel.activeSelf);
        Near(1f, Time.timeScale);
        Assert.True(g.BossCarinformation.activeSelf);
        // PanelShow is stored as True once the boss car information has been shown.
        Assert.Equal("True", PlayerPrefs.GetString("PanelShow"));

        // The next win over this boss does not introduce its car again.
        PlayerPrefs.SetString("PanelShow", "false");
        GameManager next = Game(42);
        next.WinTheGame();
        Engine.Run(4.1f, 0.1f);
        Assert.True(next.Winingfinishpanel.activeSelf);
        Assert.False(next.BossCarinformation.activeSelf);
    }

    [Fact]
    public void Job26_Lose()
    {
        GameManager g = Game(1);
        // A loss hides the race objects and slows time to 0.5. The lose panel and normal speed
        // arrive between 3.9 s and 4.1 s.
        g.GameEnding();
        Assert.False(g.positioningObject[0].activeSelf);
        Assert.False(g.lap2.activeSelf);
        Assert.False(g.rccCamera.activeSelf);
        Assert.True(g.youlose.activeSelf);
        Assert.False(g.firstPlace.activeSelf);
        Near(0.5f, Time.timeScale);
        Engine.Run(3.9f, 0.1f);
        Assert.False(g.loseFinishPanel.activeSelf);
        Engine.Run(0.2f, 0.1f);
        Assert.True(g.loseFinishPanel.activeSelf);
        Near(1f, Time.timeScale);
    }

    [Fact]
    public void WinAndLose_OnlyTheFirstEndOfARaceCounts()
    {
        GameManager lost = Game(1);
        // After a loss, a win pays nothing and stores no stage. The 4.1 s run lets the loss finish
        // and time scale return to 1 before the next race.
        lost.GameEnding();
        lost.WinTheGame();
        Assert.False(lost.firstPlace.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerMoneySave"));
        Assert.Equal(0, PlayerPrefs.GetInt("stageFormat1"));
        Engine.Run(4.1f, 0.1f);

        GameManager won = Game(1);
        // After a win, a later loss shows nothing.
        won.WinTheGame();
        won.GameEnding();
        Assert.False(won.youlose.activeSelf);
        Assert.True(won.firstPlace.activeSelf);
    }

    [Fact]
    public void Job27_RaceMenus()
    {
        // The active scene is set to course at build index 4, and RestartButton is expected to
        // load index 4 again.
        Engine.Reset("course", 4);
        GameManager g = Game(1);
        // Pause stops time at 0 and hides the HUD. Resume restores time scale 1 and the HUD.
        g.PauseButton();
        Assert.Equal(0f, Time.timeScale);
        foreach (GameObject hud in new[] { g.lapcount, g.speedtask, g.timescale, g.controllbuttonshow, g.PAUSEBUTTONSHOW })
            Assert.False(hud.activeSelf);
        Assert.True(g.pausePanel.activeSelf);
        g.ResumeButton();
        Assert.Equal(1f, Time.timeScale);
        foreach (GameObject hud in new[] { g.lapcount, g.speedtask, g.timescale, g.controllbuttonshow, g.PAUSEBUTTONSHOW })
            Assert.True(hud.activeSelf);
        Assert.False(g.pausePanel.activeSelf);
        g.BossCarinformation.SetActive(true);
        g.OkfromDetailbossCarPanel();
        Assert.False(g.BossCarinformation.activeSelf);

        // The banner from MyBan is kept so the test can check that the next race's banner replaces
        // it.
        g.MyBan();
        BannerView banner = Static<BannerView>(typeof(GameManager), "bannerView");
        g.RestartButton();
        Engine.Step();
        Assert.Equal(4, SceneManager.GetActiveScene().buildIndex);
        // The restarted race's banner takes the place of the last race's, which goes.
        Script<GameManager>(s => s.ShowBannerBool = true);
        Engine.Step();
        Assert.False(banner.shown);
        Assert.True(Static<BannerView>(typeof(GameManager), "bannerView").shown);
        // Each menu call's scene load shows only after a step. RepeatGame leads to LEVEL02, and
        // MainMenuAccessFromFinshing leads to the main menu, as MainMenu does.
        g.CarrerAccess();
        Engine.Step();
        Assert.Equal("CARRER", SceneManager.GetActiveScene().name);
        g.RepeatGame();
        Engine.Step();
        Assert.Equal("LEVEL02", SceneManager.GetActiveScene().name);
        g.MainMenu();
        Engine.Step();
        Assert.Equal("MainMenuScene", SceneManager.GetActiveScene().name);
        g.RepeatGame();
        Engine.Step();
        g.MainMenuAccessFromFinshing();
        Engine.Step();
        Assert.Equal("MainMenuScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Job33_SteeringMode()
    {
        // BUTTON_HANDLE 0, the tilt choice, turns accelerometer steering on. 1, the touch choice,
        // turns it off.
        PlayerPrefs.SetInt("BUTTON_HANDLE", 0);
        Script<GamePlay>();
        Engine.Step();
        Assert.True(RCC_Settings.instance.useAccelerometerForSteering);
        PlayerPrefs.SetInt("BUTTON_HANDLE", 1);
        Script<GamePlay>();
        Engine.Step();
        Assert.False(RCC_Settings.instance.useAccelerometerForSteering);
    }
}
