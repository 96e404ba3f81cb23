/*
 * Ranks the player's car against rival cars during a desert race and shows that rank on the HUD.
 * Start reads the stage number from PlayerPrefs, turns on the matching set of cars, bosses, ramps,
 * police cars and minimap icons, and chooses one HUD panel. It also schedules one-off calls that
 * snapshot the panel's slot positions and look up the player car. Update then keeps scheduling
 * PositionForwin, which measures each car's distance to the current waypoint, sorts those
 * distances and moves each racer's portrait to the slot for its rank. CalltheTrigger advances the
 * waypoint index that all of these distances are measured from.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DesertGameManager : MonoBehaviour
{
    /// <summary>
    /// Read once in Start from the "PlayerStage" preference. Start and PositionForwin branch on it,
    /// and only 1, 3, 17 and 42 have branches.
    /// </summary>
    private int stageNumber;
    
    /// <summary>
    /// Race cars that are switched on or off per stage in Start. Their distances are read through
    /// Enemy1..Enemy5 and boss1..boss3, not through these fields.
    /// </summary>
    public GameObject car1, car2, car3, car4, car5;
    /// <summary>
    /// Minimap icons for the cars above, toggled together with their cars.
    /// </summary>
    public GameObject car1Map, car2Map, car3Map, car4Map, car5map;
    /// <summary>
    /// Boss cars and their minimap icons. For stages 17 and 42, PositionForwin ranks the player
    /// against boss1, boss2 and boss3 by distance.
    /// </summary>
    public GameObject boss1, boss2, boss3, boss1map, boss2map, boss3map;
    /// <summary>
    /// Track ramps. Start turns them off for stage 1 and on for stages 3, 17 and 42.
    /// </summary>
    public GameObject ramp1, ramp2, ramp3, ramp4;
    /// <summary>
    /// Police cars that are active on every handled stage except stage 1.
    /// </summary>
    public GameObject policeCollectorcar,policeCollectorcar2,policeCollectorcar3;



    /// <summary>
    /// Shows the field size after the rank number, for example "/6". Start sets it per stage.
    /// </summary>
    [Header("position ")]
    public Text positiontext;
    /// <summary>
    /// Shows the player's 1-based rank, written by PositionForwin each time the player's distance
    /// is matched in the sorted list.
    /// </summary>
    public Text position;

    /// <summary>
    /// Set two seconds after Start by PlayerCarForPOsition, which finds the object named
    /// "Car1(Clone)". PositionForwin reads its transform.
    /// </summary>
    [Header("private")]
    public GameObject Playercar;
    /// <summary>
    /// The player's distance to the current waypoint. A smaller value means a better rank.
    /// </summary>
    public float distanceofPlayercar;
    /// <summary>
    /// Distances from Enemy1..Enemy5 to the current waypoint. Stage 1 uses all five and stage 3
    /// uses the first three.
    /// </summary>
    float distanceEnemycar1, distanceEnemycar2, distanceEnemycar3, distanceEnemycar4, distanceEnemycar5;
    /// <summary>
    /// Distances from boss1, boss2 and boss3 to the waypoint. Stage 17 uses all three and stage 42
    /// uses only Bosscar.
    /// </summary>
    public float Bosscar, bosscar1, bosscar2;


    /// <summary>
    /// Rival objects whose positions are measured in stages 1 and 3, independent of the car1..car5
    /// toggles.
    /// </summary>
    public GameObject Enemy1, Enemy2, Enemy3, Enemy4, Enemy5;

    /// <summary>
    /// Ordered waypoints. The one at index number is the point every racer's distance is measured
    /// from.
    /// </summary>
    public List<GameObject> waypoint;
    /// <summary>
    /// Index into waypoint. CalltheTrigger advances it and wraps it to 0 when it reaches the list
    /// count.
    /// </summary>
    public int number;
    /// <summary>
    /// The current target waypoint, cached by PositionForwin before the distances are measured.
    /// </summary>
    GameObject waypointlog;

    /// <summary>
    /// Panel active only on stage 1, with one portrait for the player and one for each of the five
    /// enemies.
    /// </summary>
    [Header("For positioning material picture 6 player")]
    public GameObject sixplayerPosition;

    /// <summary>
    /// The portraits are moved to the six slot snapshots (Firstposition..sixthPosition) according
    /// to rank.
    /// </summary>
    public RectTransform Insertplayerimage, EnemyPlayerImage1, EnemyPlayerImage2, EnemyPlayerImage3, EnemyPlayerImage4, EnemyPlayerImage5;

    /// <summary>
    /// Panel active only on stage 3. Its four portraits move between the stage3 slot snapshots.
    /// </summary>
    [Header("For position 4 player")]
    public GameObject FourplayerPosition;
    public RectTransform playerpicture1pos, enemyplayerImage1POs, enemyplayerImage2pos, enemyPlayerimage3pos;

    /// <summary>
    /// Panel active only on stage 17. Its four portraits take Firstposition..fourthposition as
    /// captured by PositionFor3FinalBoss.
    /// </summary>
    [Header("For position 4 bossplayer")]
    public GameObject FourBossplayerPosition;
    public RectTransform ForbossPlayer, Forboss1position, Forboss2position, Forboss3position; 

    /// <summary>
    /// Panel active only on stage 42. Its two portraits take Firstposition and secondposition as
    /// captured by PositionFor3Boss.
    /// </summary>
    [Header("For position stage bossplayer")]
    public GameObject FinalBossplayerPosition;
    public RectTransform ForbossPlayerFinal, Forboss1positionFinal;

    /// <summary>
    /// Slot markers for stage 1, read once by PositionPlayer. playerpoint becomes rank 1 and
    /// spawn2point..spawn6point become ranks 2 to 6.
    /// </summary>
    [Header("players position")]
    public RectTransform spawn2point, spawn3point, spawn4point, spawn5point, spawn6point, playerpoint;

    /// <summary>
    /// Slot markers for stage 3, read by PositionFor3stage into the stage3 vectors.
    /// </summary>
    [Header("PLAYER POSITION 3 STAGE")]
    public RectTransform PLAYER3STAGE1POS, PLAYER3STAGE2POS, PLAYER3STAGE3POS, PLAYER3STAGE4POS;

    /// <summary>
    /// Slot markers for stage 42, read by PositionFor3Boss into Firstposition and secondposition.
    /// </summary>
    [Header("player positiion 3 stage 2 player")]
    public RectTransform Player3stage1position,player3stage2position;
    
    /// <summary>
    /// Slot markers for stage 17, read by PositionFor3FinalBoss into Firstposition..fourthposition.
    /// </summary>
    [Header("player position 3 stage for last stage of boss")]
    public RectTransform Boss3STAGE1POS, Boss3STAGE2POS, Boss3STAGE3POS,Boss3STAGE4POS;

    /// <summary>
    /// Rank-ordered slot positions: index 0 is the first place slot. Stages 1, 17 and 42 all write
    /// these vectors, but only the loader for the current stage runs, so they never mix.
    /// </summary>
    Vector3 Firstposition, secondposition, thirdposition, fourthposition, fifthposition, sixthPosition;
    /// <summary>
    /// Rank-ordered slot positions used only by stage 3.
    /// </summary>
    Vector3 stage3Firstposition, stage3secondposition, stage3thirdposition, stage3fourthposition;

    /// <summary>
    /// Invoked by name from Start after two seconds. If no object with that exact name exists,
    /// Playercar is null.
    /// </summary>
    private void PlayerCarForPOsition()
    {
        Playercar = GameObject.Find("Car1(Clone)");
        
    }

    /// <summary>
    /// Copies the stage 1 slot markers' world positions once, one second after Start. Later moves
    /// of the markers are not picked up.
    /// </summary>
    void PositionPlayer()
    {
        Firstposition = playerpoint.position;
        secondposition = spawn2point.position;
        thirdposition = spawn3point.position;
        fourthposition = spawn4point.position;
        fifthposition = spawn5point.position;
        sixthPosition = spawn6point.position;
    }

    /// <summary>
    /// Copies the four stage 3 slot markers, scheduled by Start one second in.
    /// </summary>
    void PositionFor3stage()
    {
        stage3Firstposition = PLAYER3STAGE1POS.position;
        stage3secondposition = PLAYER3STAGE2POS.position;
        stage3thirdposition = PLAYER3STAGE3POS.position;
        stage3fourthposition = PLAYER3STAGE4POS.position;

    }

    /// <summary>
    /// Used by stage 42. It fills only the first two shared slot vectors, which is all that stage's
    /// two-racer ranking reads.
    /// </summary>
    void PositionFor3Boss()
    {
        Firstposition = Player3stage1position.position;
        secondposition = player3stage2position.position;

    }

    /// <summary>
    /// Used by stage 17. It fills the first four shared slot vectors, matching the player plus
    /// three bosses.
    /// </summary>
    void PositionFor3FinalBoss()
    {
        Firstposition = Boss3STAGE1POS.position;
        secondposition = Boss3STAGE2POS.position;
        thirdposition = Boss3STAGE3POS.position;
        fourthposition = Boss3STAGE4POS.position;

    }



    void Start()
    {
        // Resets the "whatisPOsition" preference to 0 each time this scene starts.
        PlayerPrefs.SetInt("whatisPOsition", 0);
        // The string is the method name, so renaming PlayerCarForPOsition breaks this call with no
        // compile error. The two-second delay comes before the first PositionForwin, which Update
        // delays by three seconds.
        Invoke("PlayerCarForPOsition", 2);
        // PlayerPrefs.GetInt returns 0 when the key is missing. No branch below handles 0, so
        // every object keeps its scene state and positiontext is left unchanged.
        stageNumber = PlayerPrefs.GetInt("PlayerStage");
        // Six-racer stage: five enemy cars and their icons on, bosses, ramps and police off, and
        // the six-portrait panel shown.
        if (stageNumber == 1)
        {

            Invoke("PositionPlayer", 1);
            sixplayerPosition.SetActive(true);
            FourBossplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(false);
            policeCollectorcar.SetActive(false);
            policeCollectorcar3.SetActive(false);
            policeCollectorcar2.SetActive(false);
            ramp1.SetActive(false);
            ramp2.SetActive(false);
            ramp3.SetActive(false);
            ramp4.SetActive(false);
            car5.SetActive(true);
            car4.SetActive(true);
            car5map.SetActive(true);
            car4Map.SetActive(true);
            car1.SetActive(true);
            car2.SetActive(true);
            car3.SetActive(true);

            car1Map.SetActive(true);
            car2Map.SetActive(true);
            car3Map.SetActive(true);
            boss1.SetActive(false);
            boss1map.SetActive(false);
            boss2.SetActive(false);
            boss2map.SetActive(false);
            boss3.SetActive(false);
            boss3map.SetActive(false);
            positiontext.text = "/6";
        }

        // Four-racer stage: car4 and car5 are hidden, so the player races car1 to car3, with ramps
        // and police enabled.
        if (stageNumber == 3)
        {
            Invoke("PositionFor3stage", 1);
            sixplayerPosition.SetActive(false);
            FourBossplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(true);
            FinalBossplayerPosition.SetActive(false);
            policeCollectorcar.SetActive(true);
            policeCollectorcar3.SetActive(true);
            policeCollectorcar2.SetActive(true);
            ramp1.SetActive(true);
            ramp2.SetActive(true);
            ramp3.SetActive(true);
            ramp4.SetActive(true);
            car5.SetActive(false);
            car4.SetActive(false);
            car5map.SetActive(false);
            car4Map.SetActive(false);
            car1.SetActive(true);
            car2.SetActive(true);
            car3.SetActive(true);

            car1Map.SetActive(true);
            car2Map.SetActive(true);
            car3Map.SetActive(true);
            boss1.SetActive(false);
            boss1map.SetActive(false);
            boss2.SetActive(false);
            boss2map.SetActive(false);
            boss3.SetActive(false);
            boss3map.SetActive(false);
            positiontext.text = "/4";

        }

        // Two-racer stage: all normal cars off, only boss1 on, and the two-portrait panel shown.
        if (stageNumber == 42)
        {
            Invoke("PositionFor3Boss", 1);
            sixplayerPosition.SetActive(false);
            FourBossplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(true);
            policeCollectorcar.SetActive(true);
            policeCollectorcar3.SetActive(true);
            policeCollectorcar2.SetActive(true);
            ramp1.SetActive(true);
            ramp2.SetActive(true);
            ramp3.SetActive(true);
            ramp4.SetActive(true);

            car5.SetActive(false);
            car4.SetActive(false);
            car5map.SetActive(false);
            car4Map.SetActive(false);
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);

            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);

            boss1.SetActive(true);
            boss1map.SetActive(true);
            boss2.SetActive(false);
            boss2map.SetActive(false);
            boss3.SetActive(false);
            boss3map.SetActive(false);
            positiontext.text = "/2";
        }

        // Four-racer boss stage: all three bosses on, normal cars off, and the four-portrait boss
        // panel shown.
        if (stageNumber == 17)
        {
            Invoke("PositionFor3FinalBoss", 1);
            sixplayerPosition.SetActive(false);
            FourBossplayerPosition.SetActive(true);
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(false);
            policeCollectorcar.SetActive(true);
            policeCollectorcar3.SetActive(true);
            policeCollectorcar2.SetActive(true);
            ramp1.SetActive(true);
            ramp2.SetActive(true);
            ramp3.SetActive(true);
            ramp4.SetActive(true);

            car5.SetActive(false);
            car4.SetActive(false);
            car5map.SetActive(false);
            car4Map.SetActive(false);
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);

            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);

            boss1.SetActive(true);
            boss1map.SetActive(true);
            boss2.SetActive(true);
            boss2map.SetActive(true);
            boss3.SetActive(true);
            boss3map.SetActive(true);
            positiontext.text = "/4";
        }
    }

    /// <summary>
    /// Each frame schedules one more PositionForwin three seconds later. After the first three
    /// seconds, a call therefore fires roughly every frame, each one for a frame three seconds
    /// earlier.
    /// </summary>
    void Update()
    {
        Invoke("PositionForwin", 3);
    }

    /// <summary>
    /// Ranks racers by straight-line distance to the current waypoint and places portraits by rank.
    /// The player's distance is always computed, but the rankings only happen for stages 1, 3, 17
    /// and 42. Ranking uses exact float equality against the sorted list. If two racers have the
    /// same distance, each matches both indices and the later index wins. For example, player and
    /// Enemy1 both at 10 in slots 3 and 4 both show 4th.
    /// </summary>
    void PositionForwin()
    {
        // Each pass assigns the same element, waypoint[number]. With an empty list the body never
        // runs and waypointlog keeps its earlier value.
        for (int i = 0; i < waypoint.Count; i++)
        {
            waypointlog = waypoint[number];
        }

         // Needs Playercar from PlayerCarForPOsition. The three-second delay in Update makes sure
         // that two-second lookup has already happened.
         distanceofPlayercar = Vector3.Distance(waypointlog.transform.position, Playercar.transform.position);

        
        

        // Example: player 12 and enemies 5, 30, 8, 40, 20 sort to [5, 8, 12, 20, 30, 40]. The
        // player matches i = 2, so the text shows "3" and the portrait goes to thirdposition.
        if (stageNumber == 1)
        {
            distanceEnemycar1 = Vector3.Distance(waypointlog.transform.position, Enemy1.transform.position);
            distanceEnemycar2 = Vector3.Distance(waypointlog.transform.position, Enemy2.transform.position);
            distanceEnemycar3 = Vector3.Distance(waypointlog.transform.position, Enemy3.transform.position);
            distanceEnemycar4 = Vector3.Distance(waypointlog.transform.position, Enemy4.transform.position);
            distanceEnemycar5 = Vector3.Distance(waypointlog.transform.position, Enemy5.transform.position);
            // The order values are added in does not matter, because Sort puts them in ascending
            // order and each racer is found again by value.
            List<float> sortablelist = new List<float>();
            sortablelist.Add(distanceofPlayercar);
            sortablelist.Add(distanceEnemycar2);
            sortablelist.Add(distanceEnemycar3);
            sortablelist.Add(distanceEnemycar1);
            sortablelist.Add(distanceEnemycar4);
            sortablelist.Add(distanceEnemycar5);

            sortablelist.Sort();

            // Each index is tested against every racer, so one pass places all six portraits. Only
            // the player's match updates the rank text.
            for (int i = 0; i < sortablelist.Count; i++)
            {
                if (distanceofPlayercar == sortablelist[i])
                {
                    position.text = (i + 1).ToString();
                    if (i == 0)
                    {
                        Insertplayerimage.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        Insertplayerimage.position = secondposition;
                    }
                    if (i == 2)
                    {
                        Insertplayerimage.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        Insertplayerimage.position = fourthposition;
                    }
                    if (i == 4)
                    {
                        Insertplayerimage.position = fifthposition;
                    }
                    if (i == 5)
                    {
                        Insertplayerimage.position = sixthPosition;
                    }
                }

                if (distanceEnemycar1 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage1.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage1.position = secondposition;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage1.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage1.position = fourthposition;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage1.position = fifthposition;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage1.position = sixthPosition;
                    }
                }
                if (distanceEnemycar2 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage2.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage2.position = secondposition;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage2.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage2.position = fourthposition;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage2.position = fifthposition;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage2.position = sixthPosition;
                    }
                }
                if (distanceEnemycar3 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage3.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage3.position = secondposition;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage3.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage3.position = fourthposition;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage3.position = fifthposition;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage3.position = sixthPosition;
                    }
                }
                if (distanceEnemycar4 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage4.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage4.position = secondposition;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage4.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage4.position = fourthposition;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage4.position = fifthposition;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage4.position = sixthPosition;
                    }
                }
                if (distanceEnemycar5 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage5.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage5.position = secondposition;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage5.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage5.position = fourthposition;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage5.position = fifthposition;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage5.position = sixthPosition;
                    }
                }
            }
        }

        // Same scheme with four racers (the player, Enemy1, Enemy2, Enemy3), placed into the
        // stage3 slot vectors and the four-player panel portraits.
        if (stageNumber == 3)
        {
            distanceEnemycar1 = Vector3.Distance(waypointlog.transform.position, Enemy1.transform.position);
            distanceEnemycar2 = Vector3.Distance(waypointlog.transform.position, Enemy2.transform.position);
            distanceEnemycar3 = Vector3.Distance(waypointlog.transform.position, Enemy3.transform.position);
            List<float> sortablelist = new List<float>();
            sortablelist.Add(distanceofPlayercar);
            sortablelist.Add(distanceEnemycar2);
            sortablelist.Add(distanceEnemycar3);
            sortablelist.Add(distanceEnemycar1);

            sortablelist.Sort();

            // Indices 0 to 3 map to the four stage3 slots. The rank text only changes when the
            // player's distance matches.
            for (int i = 0; i < sortablelist.Count; i++)
            {
                if (distanceofPlayercar == sortablelist[i])
                {
                    position.text = (i + 1).ToString();
                    if (i == 0)
                    {
                        playerpicture1pos.position = stage3Firstposition;
                    }
                    if (i == 1)
                    {
                        playerpicture1pos.position = stage3secondposition;
                    }
                    if (i == 2)
                    {
                        playerpicture1pos.position = stage3thirdposition;
                    }
                    if (i == 3)
                    {
                        playerpicture1pos.position = stage3fourthposition;
                    }
                }

                if (distanceEnemycar1 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        enemyplayerImage1POs.position = stage3Firstposition;
                    }
                    if (i == 1)
                    {
                        enemyplayerImage1POs.position = stage3secondposition;
                    }
                    if (i == 2)
                    {
                        enemyplayerImage1POs.position = stage3thirdposition;
                    }
                    if (i == 3)
                    {
                        enemyplayerImage1POs.position = stage3fourthposition;
                    }
                }
                if (distanceEnemycar2 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        enemyplayerImage2pos.position = stage3Firstposition;
                    }
                    if (i == 1)
                    {
                        enemyplayerImage2pos.position = stage3secondposition;
                    }
                    if (i == 2)
                    {
                        enemyplayerImage2pos.position = stage3thirdposition;
                    }
                    if (i == 3)
                    {
                        enemyplayerImage2pos.position = stage3fourthposition;
                    }
                }
                if (distanceEnemycar3 == sortablelist[i])
                {
                    if (i == 0)
                    {
                        enemyPlayerimage3pos.position = stage3Firstposition;
                    }
                    if (i == 1)
                    {
                        enemyPlayerimage3pos.position = stage3secondposition;
                    }
                    if (i == 2)
                    {
                        enemyPlayerimage3pos.position = stage3thirdposition;
                    }
                    if (i == 3)
                    {
                        enemyPlayerimage3pos.position = stage3fourthposition;
                    }

                }
            }
        }
        // Ranks the player against three bosses, using the slots that PositionFor3FinalBoss wrote.
        // Example: player 15 and bosses 9, 22, 4 sort to [4, 9, 15, 22], so the player is "3" and
        // boss3's portrait takes Firstposition.
        if (stageNumber == 17)
        {
            Bosscar = Vector3.Distance(waypointlog.transform.position, boss1.transform.position);
            bosscar1 = Vector3.Distance(waypointlog.transform.position, boss2.transform.position);
            bosscar2 = Vector3.Distance(waypointlog.transform.position, boss3.transform.position);

            List<float> sortingBossPos = new List<float>();
            sortingBossPos.Add(distanceofPlayercar);
            sortingBossPos.Add(Bosscar);
            sortingBossPos.Add(bosscar1);
            sortingBossPos.Add(bosscar2);
            sortingBossPos.Sort();

            // Four entries, so i runs from 0 to 3, matching the four filled slot vectors.
            for (int i = 0; i < sortingBossPos.Count; i++)
            {
                if(distanceofPlayercar == sortingBossPos[i])
                {
                    position.text = (i + 1).ToString();
                    if(i == 0)
                    {
                        ForbossPlayer.position = Firstposition;
                    }
                    if(i == 1)
                    {
                        ForbossPlayer.position = secondposition;
                    }
                    if (i == 2)
                    {
                        ForbossPlayer.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        ForbossPlayer.position = fourthposition;
                    }
                }

                if (Bosscar == sortingBossPos[i])
                {
                    if (i == 0)
                    {
                        Forboss1position.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        Forboss1position.position = secondposition;
                    }
                    if (i == 2)
                    {
                        Forboss1position.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        Forboss1position.position = fourthposition;
                    }
                }


                    if (bosscar1 == sortingBossPos[i])
                {
                    if (i == 0)
                    {
                        Forboss2position.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        Forboss2position.position = secondposition;
                    }
                    if (i == 2)
                    {
                        Forboss2position.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        Forboss2position.position = fourthposition;
                    }
                }
                if (bosscar2 == sortingBossPos[i])
                {
                    if (i == 0)
                    {
                        Forboss3position.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        Forboss3position.position = secondposition;
                    }
                    if (i == 2)
                    {
                        Forboss3position.position = thirdposition;
                    }
                    if (i == 3)
                    {
                        Forboss3position.position = fourthposition;
                    }
                }
            }
        }
        // Two-racer ranking. The player is "1" when closer to the waypoint than boss1 and "2"
        // otherwise. Only Firstposition and secondposition are used.
        if(stageNumber == 42)
        {
            Bosscar = Vector3.Distance(waypointlog.transform.position, boss1.transform.position);


            List<float> sortingBossPos = new List<float>();
            sortingBossPos.Add(distanceofPlayercar);
            sortingBossPos.Add(Bosscar);
            sortingBossPos.Sort();

            for (int i = 0; i < sortingBossPos.Count; i++)
            {
                if (distanceofPlayercar == sortingBossPos[i])
                {
                    position.text = (i + 1).ToString();
                    if (i == 0)
                    {
                        ForbossPlayerFinal.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        ForbossPlayerFinal.position = secondposition;
                    }
                }

                if (Bosscar == sortingBossPos[i])
                {
                    if (i == 0)
                    {
                        Forboss1positionFinal.position = Firstposition;
                    }
                    if (i == 1)
                    {
                        Forboss1positionFinal.position = secondposition;
                    }
                }
            }
        }
    }

        /// <summary>
        /// Public entry point. Each call moves the ranking target to the next waypoint, wrapping to
        /// the first. Example: with 5 waypoints, number goes 4 to 5, equals the count, and resets
        /// to 0.
        /// </summary>
        public void CalltheTrigger()
    {
        number = number + 1;
        if(number == waypoint.Count)
        {
            number = 0;
        }
    }

    /// <summary>
    /// Loads the scene named "MainMenuScene", which must be in the build's scene list.
    /// </summary>
    public void MainMenu()
    {
        SceneManager.LoadScene("MainMenuScene");
    }



}
