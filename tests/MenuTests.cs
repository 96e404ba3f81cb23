using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void Job01_EnterTheGame()
    {
        GameObject enter = Obj("enter");
        GameObject loading = Obj("loading", false);
        LogoSceneButtonScript logo = Script<LogoSceneButtonScript>(s => { s.enterbutton = enter; s.LoadingPage = loading; });

        Engine.Run(2f, 0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("BUTTON_HANDLE"));
        Assert.False(enter.activeSelf);
        Engine.Run(1f, 0.1f);
        Assert.True(enter.activeSelf);

        logo.ButtonEnterShow();
        Assert.True(loading.activeSelf);
        Engine.Step();
        Assert.Equal("MainMenuScene", SceneManager.GetActiveScene().name);
    }
}
