// Race position on each course, with its waypoint trigger (job 28), and the cameras (job 29).
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Utility;
using Xunit;

public class CourseTests : SceneTest
{
    /// <summary>
    /// Field names of the three rival cars in most managers; the IndianVillage boss stage and the
    /// Desert course name theirs differently.
    /// </summary>
    static readonly string[] Cars = { "car1", "car2", "car3" };
    /// <summary>
    /// Field names of the four position icons, the player's first; RaceOn expects icon i to end at
    /// slot order[i].
    /// </summary>
    static readonly string[] FourPlayerIcons = { "playerpicture1pos", "enemyplayerImage1POs", "enemyplayerImage2pos", "enemyPlayerimage3pos" };
    /// <summary>
    /// The same four icons on the boss panel, used by City's stage 10 and IndianVillage's stage 18.
    /// </summary>
    static readonly string[] FourBossIcons = { "ForbossPlayer", "Forboss1position", "Forboss2position", "Forboss3position" };

    static Vector3 Z(float z)
    {
        return new Vector3(0f, 0f, z);
    }

    // The player at z 50 and three rivals at z 80, 10 and 60 race to waypoint 0 at z 100, then
    // to waypoint 1 at z 0, which a Player passing the course's waypoint trigger makes current.
    static void RaceOn<TManager, TWaypoint>(int stage, string rank, string total, string totalText, string[] cars, string[] icons, string[] slots = null)
        where TManager : Component where TWaypoint : Component
    {
        PlayerPrefs.SetInt("PlayerStage", stage);
        Obj("Car1(Clone)").transform.position = Z(50f);
        GameObject far = Obj("waypoint0"), near = Obj("waypoint1");
        far.transform.position = Z(100f);
        TManager m = Script<TManager>(s => Set(s, "waypoint", new List<GameObject> { far, near }));
        // Each icon's starting x (or, for Desert, each slot object's x) is read before the race,
        // and slot[k] is then taken as the x of place k + 1.
        float[] slot = (slots ?? icons).Select(f => Get<RectTransform>(m, f).position.x).ToArray();
        float[] z = { 80f, 10f, 60f };
        for (int i = 0; i < 3; i++)
            Get<GameObject>(m, cars[i]).transform.position = Z(z[i]);

        // Distances to waypoint 0 at z 100 are 20, 90 and 40 for the rivals and 50 for the player,
        // so car1 leads, car3 is second, the player third and car2 last.
        Engine.Run(3.5f, 0.1f);
        Assert.Equal(totalText, Get<Text>(m, total).text);
        Assert.Equal("3", Get<Text>(m, rank).text);
        // order gives each icon's slot: the player to slot 2, car1 to 0, car2 to 3, car3 to 1.
        int[] order = { 2, 0, 3, 1 };
        for (int i = 0; i < 4; i++)
            Near(slot[order[i]], Get<RectTransform>(m, icons[i]).position.x);

        TWaypoint waypoint = Script<TWaypoint>(s => Set(s, "positionManager", m));
        // The EnemyCar pass right after the Player's does not move number past 1.
        Trigger(waypoint, "Player");
        Trigger(waypoint, "EnemyCar");
        Assert.Equal(1, Get<int>(m, "number"));
        // Against waypoint 1 at z 0 the player is 50 away and the rivals 80, 10 and 60, so only
        // car2 is ahead and the player's icon moves to slot 1.
        Engine.Step(0.1f);
        Assert.Equal("2", Get<Text>(m, rank).text);
        Near(slot[1], Get<RectTransform>(m, icons[0]).position.x);

        // 45 s on, the waypoint reports again, and the last one wraps to the first.
        Engine.Run(45f, 0.5f);
        Trigger(waypoint, "EnemyCar");
        Assert.Equal(0, Get<int>(m, "number"));
    }

    [Fact]
    public void Job28_RacePosition_City()
    {
        // City's stage 10 uses the boss icons with the plain rival names.
        RaceOn<CityGameManager, CityWaypoint>(10, "position", "allplayerposition", "4", Cars, FourBossIcons);
    }

    [Fact]
    public void RacePosition_Snow()
    {
        RaceOn<SnowGameManager, SnowWaypoint>(7, "position", "Totalposition", "4", Cars, FourPlayerIcons);
    }

    [Fact]
    public void RacePosition_Forest()
    {
        RaceOn<ForestGameManager, ForestWaypoint>(11, "position", "allposition", "4", Cars, FourPlayerIcons);
    }

    [Fact]
    public void RacePosition_Green()
    {
        RaceOn<GreenGameManager, GreenWaypoint>(2, "position", "totalposition", "4", Cars, FourPlayerIcons);
    }

    [Fact]
    public void RacePosition_Cannon()
    {
        RaceOn<CannonGameManager, ConnonWaypoint>(14, "position", "allposition", "4", Cars, FourPlayerIcons);
    }

    [Fact]
    public void RacePosition_IndianVillage()
    {
        // Stage 18 on this course races the boss cars under the boss icons; stage 6 below races
        // the plain rivals under the player icons.
        RaceOn<IndianVillageGameManager, IndianVillageWaypoint>(18, "Position", "allPosition", "4",
            new[] { "FirstBossCar", "SuperCar1", "superCar2" }, FourBossIcons);
    }

    [Fact]
    public void RacePosition_IndianVillageRivals()
    {
        RaceOn<IndianVillageGameManager, IndianVillageWaypoint>(6, "Position", "allPosition", "4", Cars, FourPlayerIcons);
    }

    // The final boss race: the player ahead takes the first slot on the final-boss panel, which
    // is where the boss's icon starts, and the boss's icon takes the player's.
    [Fact]
    public void RacePosition_SnowFinalBoss()
    {
        PlayerPrefs.SetInt("PlayerStage", 211);
        // The player, 10 short of the only waypoint, beats the boss at z 20, which is 80 short.
        Obj("Car1(Clone)").transform.position = Z(90f);
        GameObject far = Obj("waypoint0");
        far.transform.position = Z(100f);
        SnowGameManager m = Script<SnowGameManager>(s => s.waypoint = new List<GameObject> { far });
        m.secondBosscar.transform.position = Z(20f);
        float bossSlot = m.FinalForboss1position.position.x, playerSlot = m.FinalForbossPlayer.position.x;

        Engine.Run(3.5f, 0.1f);
        Assert.Equal("1", m.position.text);
        Near(bossSlot, m.FinalForbossPlayer.position.x);
        Near(playerSlot, m.FinalForboss1position.position.x);
    }

    [Fact]
    public void RacePosition_Desert()
    {
        // The Desert course shows its total as /4 and places its icons against the PLAYER3STAGE
        // slot objects.
        RaceOn<DesertGameManager, DesertWaypoint>(3, "position", "positiontext", "/4",
            new[] { "Enemy1", "Enemy2", "Enemy3" }, FourPlayerIcons,
            new[] { "PLAYER3STAGE1POS", "PLAYER3STAGE2POS", "PLAYER3STAGE3POS", "PLAYER3STAGE4POS" });
    }

    [Fact]
    public void RacePosition_DocYard()
    {
        // DocYard's manager pairs with CannonWaypoint, not the ConnonWaypoint used by the Cannon
        // course.
        RaceOn<DocYardGameManager, CannonWaypoint>(15, "position", "allposition", "4", Cars, FourPlayerIcons);
    }

    [Fact]
    public void Job29_CamerasAndMinimap()
    {
        GameObject car = Obj("Car1(Clone)");
        car.transform.position = new Vector3(3f, 1f, 7f);
        car.transform.rotation = Quaternion.Euler(10f, 40f, 5f);
        CarCamera level = Script<CarCamera>(s => s.thecar = car);
        FrontCameraFix front = Script<FrontCameraFix>(s => s.thecar = car);
        MiniCameraFollow mini = Script<MiniCameraFollow>();
        SoftCameraFollow soft = Script<SoftCameraFollow>(s => s.target = car.transform);
        EnemyMiniMap map = Script<EnemyMiniMap>(s => s.playerFollow = car.transform);
        SmoothFollow trail = Script<SmoothFollow>(s =>
        {
            Set(s, "target", car.transform);
            Set(s, "rotationDamping", 1000f);
            Set(s, "heightDamping", 1000f);
        });
        RunningCamera running = Script<RunningCamera>(s => s.speed = 100f);
        running.rb = running.gameObject.AddComponent<Rigidbody>();
        // The three overhead cameras start at height 100, which they must keep while taking the
        // car's x and z.
        foreach (Component overhead in new Component[] { mini, soft, map })
            overhead.transform.position = new Vector3(0f, 100f, 0f);
        Engine.Step();

        // The level camera keeps only the car's heading of 40, dropping the pitch of 10 and the
        // roll of 5.
        Near(0f, level.transform.eulerAngles.x);
        Near(40f, level.transform.eulerAngles.y);
        Near(0f, level.transform.eulerAngles.z);
        // The front camera faces back at the car: heading 40 + 180 = 220, with pitch 5.
        Near(5f, front.transform.eulerAngles.x);
        Near(220f, front.transform.eulerAngles.y);
        foreach (Component overhead in new Component[] { mini, soft, map })
        {
            Near(3f, overhead.transform.position.x);
            Near(100f, overhead.transform.position.y);
            Near(7f, overhead.transform.position.z);
            Near(-1f, (overhead.transform.rotation * Vector3.forward).y);
        }
        // 10 behind the car along its heading, 5 above it, looking at it.
        Vector3 behind = car.transform.position - Quaternion.Euler(0f, 40f, 0f) * Vector3.forward * 10f;
        // With damping 1000 the trail camera reaches its mark in one step: x 3 - 10 sin 40 ≈
        // -3.43, z 7 - 10 cos 40 ≈ -0.66, height 1 + 5 = 6.
        Near(behind.x, trail.transform.position.x);
        Near(6f, trail.transform.position.y);
        Near(behind.z, trail.transform.position.z);
        Near(40f, trail.transform.eulerAngles.y);

        // After one second at speed 100, the running camera's body moves along +z and has moved
        // that way.
        Engine.Run(1f);
        Assert.True(running.rb.velocity.z > 0f);
        Assert.True(running.transform.position.z > 0f);
    }
}
