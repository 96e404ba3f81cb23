// The career scene: jobs 17 to 19, with LevelLoad.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CareerTests : SceneTest
{
    /// <summary>
    /// The loader is built first and handed to the career script through levelLoading, so the
    /// LevelLoad button below reaches a real LevelLoad and changes the active scene.
    /// </summary>
    static CarrerButtonAccess Career()
    {
        LevelLoad load = Script<LevelLoad>();
        return Script<CarrerButtonAccess>(s => s.levelLoading = load);
    }

    [Fact]
    public void Job17_ChooseAStage()
    {
        CarrerButtonAccess c = Career();
        Engine.Step();
        // FirstGame needs no stored stage format: it records stage 1 and swaps the career panel
        // for the six-player panel, which BackFromSingleMatch swaps back.
        c.FirstGame();
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerStage"));
        Assert.False(c.carrerRace.activeSelf);
        Assert.True(c.panel6player.activeSelf);
        c.BackFromSingleMatch();
        Assert.False(c.panel6player.activeSelf);
        Assert.True(c.carrerRace.activeSelf);

        // Stage formats 4 and 5 are stored before one more step; with stageFormat5 alone, as in
        // the next test, Five changes nothing.
        PlayerPrefs.SetInt("stageFormat4", 4);
        PlayerPrefs.SetInt("stageFormat5", 5);
        Engine.Step();
        c.Five();
        Assert.Equal(5, PlayerPrefs.GetInt("PlayerStage"));
        Assert.True(c.panel6player.activeSelf);

        // With stageFormat3 stored, Four opens the boss panel, and Fourtyone on it records stage
        // 41 and moves to the boss battle panel.
        PlayerPrefs.SetInt("stageFormat3", 3);
        Engine.Step();
        c.Four();
        Assert.True(c.boss1.activeSelf);
        c.Fourtyone();
        Assert.Equal(41, PlayerPrefs.GetInt("PlayerStage"));
        Assert.True(c.battlepicwithbosspanel.activeSelf);
        Assert.False(c.boss1.activeSelf);
        c.BackinCarrer();
        Assert.False(c.battlepicwithbosspanel.activeSelf);
        Assert.True(c.carrerRace.activeSelf);

        // Stage 41 is still stored, so the loader goes to build index 4, as in the theory below.
        c.LevelLoad();
        Engine.Step();
        Assert.Equal(4, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void ChooseAStage_ALockedStageDoesNothing()
    {
        // Only stageFormat5 is stored and no PlayerStage: SecondGame and Five both leave the key
        // at 0 and every panel as it was set by hand.
        PlayerPrefs.SetInt("stageFormat5", 5);
        CarrerButtonAccess c = Career();
        c.carrerRace.SetActive(true);
        c.panel4Player1.SetActive(false);
        c.panel6player.SetActive(false);
        Engine.Step();
        c.SecondGame();
        c.Five();
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerStage"));
        Assert.True(c.carrerRace.activeSelf);
        Assert.False(c.panel4Player1.activeSelf);
        Assert.False(c.panel6player.activeSelf);
    }

    /// <summary>
    /// Each stored stage picks its own build index, not in numeric order: 122 loads 7 but 121 loads
    /// 8, and 212 loads 9 while 161 loads 10.
    /// </summary>
    [Theory]
    [InlineData(1, 3)]
    [InlineData(41, 4)]
    [InlineData(82, 5)]
    [InlineData(18, 6)]
    [InlineData(122, 7)]
    [InlineData(121, 8)]
    [InlineData(212, 9)]
    [InlineData(161, 10)]
    public void LevelLoad_LoadsTheCourseOfTheStage(int stage, int buildIndex)
    {
        PlayerPrefs.SetInt("PlayerStage", stage);
        Career().LevelLoad();
        Engine.Step();
        Assert.Equal(buildIndex, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void Career_BackButtons()
    {
        CarrerButtonAccess c = Career();
        // Each back button loads a different scene: the first goes to build index 1, the next two
        // to the scenes named MainMenuScene and Carrer.
        c.MainMenuFromCarrer();
        Engine.Step();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        c.ButtonBackFromCarrer();
        Engine.Step();
        Assert.Equal("MainMenuScene", SceneManager.GetActiveScene().name);
        c.BackGame();
        Engine.Step();
        Assert.Equal("Carrer", SceneManager.GetActiveScene().name);
    }

    static int[] Hidden(UnlockStage u)
    {
        // Range(2, 20) covers stages 2 to 21; a stage counts as open when its stageNlock object is
        // inactive.
        return Enumerable.Range(2, 20).Where(n => !Get<GameObject>(u, "stage" + n + "lock").activeSelf).ToArray();
    }

    [Fact]
    public void Job18_StageLocks()
    {
        // StageUnlock 3 hides the locks of stages 2 to 4 and is kept as stagefunction.
        PlayerPrefs.SetInt("StageUnlock", 3);
        UnlockStage u = Script<UnlockStage>();
        Engine.Step();
        Assert.Equal(new[] { 2, 3, 4 }, Hidden(u));
        Assert.Equal(3, PlayerPrefs.GetInt("stagefunction"));

        // A lower level later holds the stored one.
        PlayerPrefs.SetInt("StageUnlock", 1);
        Engine.Step();
        Assert.Equal(new[] { 2, 3, 4 }, Hidden(u));
    }

    [Fact]
    public void StageLocks_AFinalBossWinOpensEveryStageAndHolds()
    {
        // 212 opens all twenty stages and stores 21 in stagefunction, not 212.
        PlayerPrefs.SetInt("StageUnlock", 212);
        UnlockStage u = Script<UnlockStage>();
        Engine.Step();
        Assert.Equal(Enumerable.Range(2, 20), Hidden(u));
        Assert.Equal(21, PlayerPrefs.GetInt("stagefunction"));

        // A replay of stage 5, then the career screen loaded afresh: the stored level holds.
        PlayerPrefs.SetInt("StageUnlock", 5);
        // A fresh UnlockStage still opens every stage, so the level held in PlayerPrefs outlives
        // the first script.
        UnlockStage again = Script<UnlockStage>();
        Engine.Step();
        Assert.Equal(Enumerable.Range(2, 20), Hidden(again));
    }

    [Fact]
    public void StageLocks_ABossLevelOpensOneMoreOnlyWithItsMarker()
    {
        // StageUnlock 4 opens the same three stages as 3; stage 5 opens only once StageUnlock1
        // holds 42.
        PlayerPrefs.SetInt("StageUnlock", 4);
        UnlockStage u = Script<UnlockStage>();
        Engine.Step();
        Assert.Equal(new[] { 2, 3, 4 }, Hidden(u));
        PlayerPrefs.SetInt("StageUnlock1", 42);
        Engine.Step();
        Assert.Equal(new[] { 2, 3, 4, 5 }, Hidden(u));
    }

    [Fact]
    public void StageLocks_NoLevelStoredLeavesTheScene()
    {
        // With no StageUnlock stored, stagefunction stays 0 and the locks are left as they are:
        // the one hidden by hand stays hidden and no other is touched.
        UnlockStage u = Script<UnlockStage>();
        u.stage2lock.SetActive(false);
        Engine.Step();
        Assert.Equal(new[] { 2 }, Hidden(u));
        Assert.Equal(0, PlayerPrefs.GetInt("stagefunction"));
    }

    static int[] Shown(object script, string prefix, int count)
    {
        // Returns the numbers 1 to count whose object, read by the field name prefix + n, is
        // active.
        return Enumerable.Range(1, count).Where(n => Get<GameObject>(script, prefix + n).activeSelf).ToArray();
    }

    [Fact]
    public void Job19_LevelAndBadges()
    {
        // Money 1234, level 3 and three badges are stored; the level and the badge count are both
        // copied to their save keys.
        PlayerPrefs.SetInt("PlayerMoneySave", 1234);
        PlayerPrefs.SetInt("PlayerLevel", 3);
        PlayerPrefs.SetInt("BatchesPlayer", 3);
        PlayerLevelManagerShow level = Script<PlayerLevelManagerShow>();
        OpenBatches badges = Script<OpenBatches>();
        Engine.Step();
        Assert.Equal("1234", level.MoneyDisplay.text);
        // Of the five level markers, only Number3level is active.
        Assert.Equal(new[] { 3 }, Enumerable.Range(1, 5).Where(n => Get<GameObject>(level, "Number" + n + "level").activeSelf));
        Assert.Equal(3, PlayerPrefs.GetInt("PlayersaveLevel"));
        Assert.Equal(new[] { 1, 2, 3 }, Shown(badges, "batch", 7));
        Assert.Equal(3, PlayerPrefs.GetInt("SaveBatchesnumber"));
    }

    [Fact]
    public void LevelAndBadges_TheStoredOnesHoldWhenHigher()
    {
        // Saved level 4 and saved badges 5 beat the current 2 and 2: the fourth level marker shows
        // and badges 1 to 5 are active.
        PlayerPrefs.SetInt("PlayerLevel", 2);
        PlayerPrefs.SetInt("PlayersaveLevel", 4);
        PlayerPrefs.SetInt("BatchesPlayer", 2);
        PlayerPrefs.SetInt("SaveBatchesnumber", 5);
        PlayerLevelManagerShow level = Script<PlayerLevelManagerShow>();
        OpenBatches badges = Script<OpenBatches>();
        Engine.Step();
        Assert.True(level.Number4level.activeSelf);
        Assert.False(level.Number2level.activeSelf);
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Shown(badges, "batch", 7));
    }
}
