/*
 * The start. The engine is what calls the game's scripts, so this program does the engine's part
 * on the engine stand-in: it builds each scene from the game's classes as the scene files would,
 * steps frames and presses buttons, and prints what the game shows. It computes nothing itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    const float Frame = 0.05f;

    public static void Main()
    {
        Engine.buildScenes = new[] { "LogoScene", "MainMenuScene", "CARRER" };
        Engine.Reset("LogoScene", 0);

        // Logo scene: the enter button shows after a moment; pressing it loads the main menu.
        GameObject enter = new GameObject("EnterButton");
        GameObject loading = new GameObject("LoadingPage");
        loading.SetActive(false);
        LogoSceneButtonScript logo = Wake<LogoSceneButtonScript>(s => { s.enterbutton = enter; s.LoadingPage = loading; });
        do Engine.Step(Frame); while (!enter.activeSelf);
        Console.WriteLine("Enter button shown at " + Engine.time.ToString("0.00") + " s");
        logo.ButtonEnterShow();
        Engine.Step(Frame);
        Console.WriteLine("Scene: " + SceneManager.GetActiveScene().name);

        // Main menu: the money script gives the first run its starting money.
        Wake<MoneyScript>(s => { s.MoneyDisplay = Text(); s.garageMoneydisplay = Text(); });
        Engine.Step(Frame);
        Console.WriteLine("Money: " + PlayerPrefs.GetInt("PlayerMoneySave"));
        SceneManager.LoadScene("CARRER");
        Engine.Step(Frame);

        // Career: the first stage is chosen and its course loaded.
        LevelLoad levelLoad = Wake<LevelLoad>(null);
        CarrerButtonAccess career = Wake<CarrerButtonAccess>(s =>
        {
            s.carrerRace = new GameObject("CarrerRace");
            s.panel6player = new GameObject("Panel6Player");
            s.levelLoading = levelLoad;
        });
        Engine.Step(Frame);
        career.FirstGame();
        career.LevelLoad();
        Engine.Step(Frame);
        Console.WriteLine("Stage " + PlayerPrefs.GetInt("PlayerStage") + ", scene build index " + SceneManager.GetActiveScene().buildIndex);

        // Race: the chosen car is spawned, held through the countdown, then crosses the finish.
        PlayerPrefs.SetInt("PlayercarSelect", 1);
        GameObject car = new GameObject("Car1");
        car.tag = "Player";
        car.AddComponent<Collider>();
        car.AddComponent<RCC_CarControllerV3>();
        Wake<CarSpawn>(s => s.car1 = car, "CarSpawnPoint");
        new GameObject("RCCCamera");
        Text reward = Text();
        GameObject finishPanel = new GameObject("WinPanel");
        finishPanel.SetActive(false);
        GameManager game = Wake<GameManager>(s =>
        {
            s.Winingfinishpanel = finishPanel;
            s.loseFinishPanel = new GameObject("LosePanel");
            s.cameraFinishing = new GameObject("FinishingCamera");
            s.camerafinisinggame = s.cameraFinishing.AddComponent<Animator>();
            s.rewardPrice = reward;
            s.Finishtag = new GameObject("FinishTag");
            s.youlose = new GameObject("YouLose");
            s.firstPlace = new GameObject("FirstPlace");
            s.lap2 = new GameObject("Lap2");
            s.BossCarinformation = new GameObject("BossCarInformation");
            s.positioningObject = new List<GameObject> { new GameObject("Positions") };
        });
        Wake<CountDown>(s =>
        {
            s.countdown3 = new GameObject("3");
            s.countdown2 = new GameObject("2");
            s.countdown1 = new GameObject("1");
            s.GO = new GameObject("GO");
            s.pausebuttonVisible = new GameObject("PauseButton");
            s.soundsource = new GameObject("Music").AddComponent<AudioSource>();
            s.go321 = new GameObject("CountdownSound").AddComponent<AudioSource>();
            s.Cameranormal = new GameObject("StartCamera");
            s.timeMaterial = new GameObject("TimeMaterial");
            s.lapTimer = new GameObject("LapTimer");
            s.controlcar = new List<RCC_AICarController> { new GameObject("EnemyCar").AddComponent<RCC_AICarController>() };
        });
        FirstTrigger finish = Wake<FirstTrigger>(s =>
        {
            s.gamemanager = game;
            s._FirstTriggerMenu = new GameObject("FirstCheckpoint");
            s._SecondTriggerMenu = new GameObject("SecondCheckpoint");
            s._thirdTriggerMenu = new GameObject("ThirdCheckpoint");
            s.lap = Text();
            s.FinishGameEnd = new GameObject("FinishGameEnd");
        }, "FinishTrigger");

        Engine.Step(Frame);
        GameObject player = GameObject.Find("Car1(Clone)");
        RCC_CarControllerV3 controller = player.GetComponent<RCC_CarControllerV3>();
        do Engine.Step(Frame); while (controller.enabled);
        Console.WriteLine("Held at " + Engine.time.ToString("0.00") + " s: " + player.name);
        do Engine.Step(Frame); while (!controller.enabled);
        Console.WriteLine("GO at " + Engine.time.ToString("0.00") + " s: " + player.name + " released");
        finish.gameObject.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
        while (!finishPanel.activeSelf)
            Engine.Step(Frame);
        Console.WriteLine("Reward: " + reward.text);
        Console.WriteLine("PlayerMoneySave: " + PlayerPrefs.GetInt("PlayerMoneySave"));
        Console.WriteLine("stageFormat1: " + PlayerPrefs.GetInt("stageFormat1"));
    }

    // Adds a script to a new object and wakes it once its fields are set, as a scene load does.
    static T Wake<T>(Action<T> fields, string name = "Script") where T : Component
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        T script = go.AddComponent<T>();
        if (fields != null)
            fields(script);
        go.SetActive(true);
        return script;
    }

    static Text Text()
    {
        return new GameObject("Text").AddComponent<Text>();
    }
}
