// The tutorial (job 30), the course effects (job 31) and the timed and UI effects (job 32).
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.Utility;
using Xunit;

public class EffectsTests : SceneTest
{
    [Fact]
    public void Job30_Tutorial()
    {
        // The four hint triggers line up by index with their panel and off-object field names.
        Component[] hints = { Script<BreakTrigger>(), Script<AccelatorTrigger>(), Script<NitrousTrigger>(), Script<SteeringTrigger>() };
        string[] panels = { "BreakPanel", "accelatorPanel", "BoostPanel", "steeringPanel" };
        string[] offs = { "breakTriggerOff", "accelatorTriggeroff", "BoostTriggerOff", "steeringTriggerOff" };
        Engine.Step();
        for (int i = 0; i < hints.Length; i++)
        {
            GameObject panel = Get<GameObject>(hints[i], panels[i]);
            Assert.False(panel.activeSelf);
            // A passing EnemyCar shows nothing; only a Player opens the hint.
            Trigger(hints[i], "EnemyCar");
            Assert.False(panel.activeSelf);
            Trigger(hints[i], "Player");
            Assert.True(panel.activeSelf);
            Near(0.2f, Time.timeScale);
            // The hint slows time to 0.2 and stays up at 9.5 s, but by 10.5 s it is gone, its
            // trigger-off object is hidden and time is back at 1.
            Engine.Run(9.5f, 0.1f);
            Assert.True(panel.activeSelf);
            Engine.Run(1f, 0.1f);
            Assert.False(panel.activeSelf);
            Assert.False(Get<GameObject>(hints[i], offs[i]).activeSelf);
            Near(1f, Time.timeScale);
        }

        TutorialButtonAccess buttons = Script<TutorialButtonAccess>();
        // TutorialRepeat loads the scene named tutorial, MainPage the one named MainMenuScene.
        buttons.TutorialRepeat();
        Engine.Step();
        Assert.Equal("tutorial", SceneManager.GetActiveScene().name);
        buttons.MainPage();
        Engine.Step();
        Assert.Equal("MainMenuScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Job31_CourseEffects()
    {
        CarJumpingDust dust = Script<CarJumpingDust>();
        ScreenLozingForDesert screen = Script<ScreenLozingForDesert>();
        screen.dustmainPanel.SetActive(false);
        RaceManager race = Script<RaceManager>();
        // With the car raised to y 70 and the screen effect to y 65, no dust shows after one step,
        // but the dust panel, hidden by hand, is shown.
        dust.carTransform.position = new Vector3(0f, 70f, 0f);
        screen.transform.position = new Vector3(0f, 65f, 0f);
        Engine.Step(0.1f);
        Near(5191f, race.setPanel.position.x);
        Assert.False(dust.dust1.activeSelf);
        Assert.False(dust.dust2.activeSelf);
        Assert.True(screen.dustmainPanel.activeSelf);

        // Back on the ground, dust1 is still off 1.3 s later and on by 1.6 s, together with dust2;
        // the dust panel goes off within 3.5 s more.
        dust.carTransform.position = Vector3.forward;
        screen.transform.position = Vector3.forward;
        Engine.Run(1.3f, 0.1f);
        Assert.False(dust.dust1.activeSelf);
        Engine.Run(0.3f, 0.1f);
        Assert.True(dust.dust1.activeSelf);
        Assert.True(dust.dust2.activeSelf);
        Assert.True(screen.dustmainPanel.activeSelf);
        Engine.Run(3.5f, 0.1f);
        Assert.False(screen.dustmainPanel.activeSelf);

        DestroyMaterial material = Script<DestroyMaterial>(s => s.car = Obj("Wreck"), "Material");
        material.transform.position = new Vector3(1f, 2f, 3f);
        PoliceCarDestory police = Script<PoliceCarDestory>(s => s.car1 = Obj("Smashed"), "PoliceCar");
        // Wrong tags first: a Player hit on the material and a Finish hit on the police car
        // destroy nothing.
        Collide(material, "Player");
        Collide(police, "Finish");
        Engine.Step();
        Assert.NotNull(GameObject.Find("Material"));
        Assert.NotNull(GameObject.Find("PoliceCar"));

        // Finish destroys the material and leaves a Wreck copy at its position, z 3; Enemy
        // destroys the police car and leaves a Smashed copy.
        Collide(material, "Finish");
        Collide(police, "Enemy");
        Engine.Step();
        Assert.Null(GameObject.Find("Material"));
        Assert.Null(GameObject.Find("PoliceCar"));
        Near(3f, GameObject.Find("Wreck(Clone)").transform.position.z);
        Assert.NotNull(GameObject.Find("Smashed(Clone)"));
    }

    [Fact]
    public void CourseEffects_AHitSlowsTheCameraThenResets()
    {
        GameObject rcc = Obj("RCCCamera");
        OnPlayerColliderEfffect hit = Script<OnPlayerColliderEfffect>();
        // At start the RCC camera and the effect are off; the RCC camera is back within 0.6 s.
        Engine.Step(0.1f);
        Assert.False(rcc.activeSelf);
        Assert.False(hit.cameraFx.activeSelf);
        Engine.Run(0.5f, 0.1f);
        Assert.True(rcc.activeSelf);

        // A Police hit swaps to the effect camera and halves time; both are undone between 1.8 and
        // 2.1 s later.
        Collide(hit, "Police");
        Assert.False(rcc.activeSelf);
        Assert.True(hit.cameraFx.activeSelf);
        Near(0.5f, Time.timeScale);
        Engine.Run(1.8f, 0.1f);
        Assert.True(hit.cameraFx.activeSelf);
        Engine.Run(0.3f, 0.1f);
        Assert.True(rcc.activeSelf);
        Assert.False(hit.cameraFx.activeSelf);
        Near(1f, Time.timeScale);

        // An EnemyCar hit shows the effect for less time: it is gone within 1.1 s.
        Collide(hit, "EnemyCar");
        Assert.True(hit.cameraFx.activeSelf);
        Engine.Run(1.1f, 0.1f);
        Assert.False(hit.cameraFx.activeSelf);
    }

    [Fact]
    public void CourseEffects_ThePoliceChase()
    {
        PoliceActivation chase = Script<PoliceActivation>(s => { }, "PoliceTrigger");
        // The first police car and both radio sounds are disabled by hand, so the triggers can be
        // seen enabling them.
        chase.policecar[0].enabled = false;
        SoundTrigger radio = Script<SoundTrigger>();
        radio.PoliceWalkieTalkie.enabled = false;
        radio.PoliceSiren.enabled = false;
        Engine.Step();
        // The helicopter and its sound are off after the first step and come on with the police
        // car when the Player enters; the trigger object then removes itself.
        Assert.False(chase.helicoptercopper.enabled);
        Assert.False(chase.soundheli.enabled);

        Trigger(chase, "Player");
        Assert.True(chase.policecar[0].enabled);
        Assert.True(chase.helicoptercopper.enabled);
        Assert.True(chase.soundheli.enabled);
        Engine.Step();
        Assert.Null(GameObject.Find("PoliceTrigger"));

        Trigger(radio, "Player");
        Assert.True(radio.PoliceWalkieTalkie.enabled);
        // The walkie-talkie plays for at most 5.1 s, then the siren takes over for at most 10 s.
        Engine.Run(5.1f, 0.1f);
        Assert.False(radio.PoliceWalkieTalkie.enabled);
        Assert.True(radio.PoliceSiren.enabled);
        Engine.Run(10f, 0.1f);
        Assert.False(radio.PoliceSiren.enabled);
    }

    [Fact]
    public void Job32_TimedAndUIEffects()
    {
        // The active scene is reset to one named course, which the ReloadLevel entry must bring
        // back.
        Engine.Reset("course", 5);
        GameObject shown = Obj("shown", false), hidden = Obj("hidden"), doomed = Obj("doomed");
        // Steps of 0.1 + 0.1 + 0.1 + 0.8 put the first check at 1.1 s and the later ones at 2.1,
        // 3.1 and 4.1, so each entry, due at 1 to 4 s, is checked just after its time.
        TimedObjectActivator.Entry[] entries =
        {
            new TimedObjectActivator.Entry { target = shown, action = TimedObjectActivator.Action.Activate, delay = 1f },
            new TimedObjectActivator.Entry { target = hidden, action = TimedObjectActivator.Action.Deactivate, delay = 2f },
            new TimedObjectActivator.Entry { target = doomed, action = TimedObjectActivator.Action.Destroy, delay = 3f },
            new TimedObjectActivator.Entry { action = TimedObjectActivator.Action.ReloadLevel, delay = 4f }
        };
        Script<TimedObjectActivator>(s => s.entries.entries = entries);
        GameObject parent = Obj("parent"), child = Obj("child");
        child.transform.parent = parent.transform;
        // With m_DetachChildren set, the parent goes alone and the child survives until the
        // reload.
        Attach<TimedObjectDestructor>(parent, s => Set(s, "m_DetachChildren", true));

        GameObject typed = Obj("typed");
        Text text = typed.AddComponent<Text>();
        // With delay 0.5 the text is empty at 0.1 s, reads GO at 1.1 s and GO! at 2.1 s.
        Attach<TypeWriterEffect>(typed, s => { s.fullText = "GO!"; s.delay = 0.5f; });
        AnimationScriptForAll menu = Script<AnimationScriptForAll>();
        menu.anim.enabled = false;
        AboutUs about = Script<AboutUs>();
        ButtonSoundScript click = Script<ButtonSoundScript>();

        Engine.Step(0.1f);
        // The menu animation, disabled by hand, is switched on by the first step and off again by
        // 1.1 s.
        Assert.True(menu.anim.enabled);
        Assert.Equal("", text.text);
        // The sound script's object has a Button, and each PlaySound counts one one-shot on its
        // AudioSource.
        Assert.NotNull(click.GetComponent<Button>());
        click.PlaySound();
        click.PlaySound();
        Assert.Equal(2, click.GetComponent<AudioSource>().oneShotsPlayed);
        // Pointer down stops the GameAnimation and pointer up starts it again.
        about.OnPointerDown(new PointerEventData());
        Engine.Step(0.1f);
        Assert.False(about.GameAnimation.enabled);
        about.OnPointerUp(new PointerEventData());
        Engine.Step(0.1f);
        Assert.True(about.GameAnimation.enabled);

        Engine.Run(0.8f, 0.1f);
        Assert.Equal("GO", text.text);
        Assert.False(menu.anim.enabled);
        Assert.True(shown.activeSelf);
        Assert.Null(GameObject.Find("parent"));
        Assert.NotNull(GameObject.Find("child"));
        Engine.Run(1f, 0.1f);
        Assert.Equal("GO!", text.text);
        Assert.False(hidden.activeSelf);
        Assert.NotNull(GameObject.Find("doomed"));
        Engine.Run(1f, 0.1f);
        Assert.Null(GameObject.Find("doomed"));
        // After the reload at 4 s the scene is course again and the detached child is gone.
        Engine.Run(1f, 0.1f);
        Assert.Equal("course", SceneManager.GetActiveScene().name);
        Assert.Null(GameObject.Find("child"));
    }

    [Fact]
    public void TimedDestruction_TakesTheChildrenUnlessDetached()
    {
        GameObject parent = Obj("parent"), child = Obj("child");
        child.transform.parent = parent.transform;
        // Without detaching and with m_TimeOut 2, the parent and its child are both still there at
        // 1.9 s and both gone by 2.1 s.
        Attach<TimedObjectDestructor>(parent, s => Set(s, "m_TimeOut", 2f));
        Engine.Run(1.9f, 0.1f);
        Assert.NotNull(GameObject.Find("child"));
        Engine.Run(0.2f, 0.1f);
        Assert.Null(GameObject.Find("parent"));
        Assert.Null(GameObject.Find("child"));
    }
}
