/*
 * Sets up a race for the stage number read from PlayerPrefs and keeps a live ranking on screen.
 * Start turns on the cars, minimap icons and portrait panel for stage 13 (six racers), 15 (four
 * racers), or 162 and 212 (the player against one boss). It then saves each portrait's starting
 * screen position as the slot for a rank. PositionForwin measures each racer's distance to the
 * current waypoint, sorts the distances and moves each portrait to the slot for its rank, printing
 * the player's rank. CalltheTrigger advances the shared waypoint index that PositionForwin reads.
 * The player car is looked up by name two seconds after start.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DocYardGameManager : MonoBehaviour
{
    /// <summary>
    /// Read from the PlayerStage key in Start. Only 13, 15, 162 and 212 configure anything, and the
    /// same value picks the ranking branch in PositionForwin.
    /// </summary>
    int stageNumber;
    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car4;
    public GameObject car5;
    public GameObject car1Map;
    public GameObject car2Map;
    public GameObject car3Map;
    
    public GameObject car4Map;
    public GameObject car5map;
    /// <summary>
    /// Six-racer panel: Insertplayerimage is the player's portrait, and EnemyPlayerImage1 to 5
    /// follow car1 to car5 in the ranking.
    /// </summary>
    [Header("For positioning material picture 6 player")]
    public GameObject sixplayerPosition;
    public RectTransform Insertplayerimage;
    public RectTransform EnemyPlayerImage1;
    public RectTransform EnemyPlayerImage2;
    public RectTransform EnemyPlayerImage3;
    public RectTransform EnemyPlayerImage4;
    public RectTransform EnemyPlayerImage5;

    /// <summary>
    /// Four-racer panel: playerpicture1pos is the player's portrait, and the three enemy images
    /// follow car1, car2 and car3.
    /// </summary>
    [Header("For position 4 player")]
    public GameObject FourplayerPosition;
    public RectTransform playerpicture1pos;
    public RectTransform enemyplayerImage1POs;
    public RectTransform enemyplayerImage2pos;
    public RectTransform enemyPlayerimage3pos;

    /// <summary>
    /// Used on stage 212: ForbossPlayer is the player's portrait and Forboss1position follows
    /// FINALbOSSCAR.
    /// </summary>
    [Header("For position 4 bossplayer")]
    public GameObject FinalBossplayerPosition;
    public RectTransform ForbossPlayer;
    public RectTransform Forboss1position;

    /// <summary>
    /// Used on stage 162: ForbossPlayerFinal is the player's portrait and Forboss1positionFinal
    /// follows FirstBossCar.
    /// </summary>
    [Header("For position stage bossplayer")]
    public GameObject StageBossplayerPosition;
    public RectTransform ForbossPlayerFinal;
    public RectTransform Forboss1positionFinal;

    
    
    public GameObject FirstBossCar;
    public GameObject firstBossCarMap;
    public GameObject FINALbOSSCAR;
    public GameObject finalBossCarmap;
    /// <summary>
    /// Waypoints the race measures distance to. number is the index of the current one and is moved
    /// forward only by CalltheTrigger.
    /// </summary>
    public List<GameObject>waypoint;
    public int number;

    /// <summary>
    /// The waypoint chosen by PositionForwin from number. Every distance in one ranking pass is
    /// measured to this same point.
    /// </summary>
    GameObject waypointlog;

    /// <summary>
    /// Last distances to the current waypoint written by PositionForwin; a smaller distance ranks
    /// higher.
    /// </summary>
    [Header("Positioning")]
    public GameObject Playercar;
    public float enemey1distance;
    public float enemey2distance;
    public float enemey3distance;
    public float enemey4distance;
    public float enemey5distance;
    public float distanceofPlayercar;
    /// <summary>
    /// position shows the player's rank; allposition shows how many racers the stage has.
    /// </summary>
    public Text position;
    public Text allposition;
    public float boss1distance;
    public float boss2distance;
    /// <summary>
    /// Rank slots captured in Start from the portraits' starting positions, with position1 as first
    /// place. Stages 15, 162 and 212 fill only the first four or two.
    /// </summary>
    Vector3 position1;
    Vector3 position2;
    Vector3 position3;
    Vector3 position4;
    Vector3 position5;
    Vector3 position6;

    
   
    /// <summary>
    /// Finds the spawned player car by its clone name. Start delays this by two seconds, so the car
    /// must exist by then. PositionForwin needs Playercar set before its first run.
    /// </summary>
    void PlayerCarForPOsition()
    {
        Playercar = GameObject.Find("Car1(Clone)");
        
    }
    /// <summary>
    /// Moves to the next waypoint and wraps to 0 after the last. For example, with 4 waypoints
    /// number goes 1, 2, 3, 0. It is public, so other components drive waypoint progress.
    /// </summary>
    public void CalltheTrigger()
    {
        
        number++;
        if (number == waypoint.Count)
        {
            number = 0;
        }
        
    }

    /// <summary>
    /// The four stage checks are separate ifs on distinct values, so at most one runs. Each sets
    /// every car, map icon and panel explicitly, so no earlier state matters.
    /// </summary>
    void Start()
    {
        Invoke("PlayerCarForPOsition", 2f);
        stageNumber = PlayerPrefs.GetInt("PlayerStage");

        // Six racers: all five regular cars and their map icons on, both bosses off, and slots 1
        // to 6 taken from the six portraits.
        if(stageNumber == 13)
        {
            allposition.text = 6.ToString();
            position1 = Insertplayerimage.position;
            position2 = EnemyPlayerImage1.position;
            position3 = EnemyPlayerImage2.position;
            position4 = EnemyPlayerImage3.position;
            position5 = EnemyPlayerImage4.position;
            position6 = EnemyPlayerImage5.position;
            sixplayerPosition.SetActive(true);
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(false);
            StageBossplayerPosition.SetActive(false);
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
            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
            FINALbOSSCAR.SetActive(false);
            finalBossCarmap.SetActive(false);
        }

        // Four racers: car4, car5 and both bosses are hidden with their map icons, and slots 1 to
        // 4 come from the four-player panel.
        if(stageNumber == 15)
        {
            sixplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(true);
            FinalBossplayerPosition.SetActive(false);
            StageBossplayerPosition.SetActive(false);
            position1 = playerpicture1pos.position;
            position2 = enemyplayerImage1POs.position;
            position3 = enemyplayerImage2pos.position;
            position4 = enemyPlayerimage3pos.position;
            allposition.text = 4.ToString();
            FINALbOSSCAR.SetActive(false);
            finalBossCarmap.SetActive(false);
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
            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
        }

        // Duel with FirstBossCar: all regular cars and the final boss are hidden, and two slots
        // come from the stage boss panel.
        if(stageNumber == 162)
        {
            sixplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(false);
            StageBossplayerPosition.SetActive(true);
            position1 = ForbossPlayerFinal.position;
            position2 = Forboss1positionFinal.position;
            allposition.text = 2.ToString();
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
            FirstBossCar.SetActive(true);
            firstBossCarMap.SetActive(true);
            FINALbOSSCAR.SetActive(false);
            finalBossCarmap.SetActive(false);
        }
        // Duel with FINALbOSSCAR: two slots come from the final boss panel, and every other car
        // and map icon is hidden.
        if (stageNumber == 212)
        {
            sixplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(true);
            StageBossplayerPosition.SetActive(false);
            allposition.text = 2.ToString();
            position1 = ForbossPlayer.position;
            position2 = Forboss1position.position;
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
            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
            FINALbOSSCAR.SetActive(true);
            finalBossCarmap.SetActive(true);

        }

    }

    /// <summary>
    /// Each frame schedules a PositionForwin run three seconds later. The first ranking therefore
    /// happens about three seconds in, after Playercar was found at two seconds.
    /// </summary>
    void Update()
    {
        Invoke("PositionForwin", 3f);
        
    }

    /// <summary>
    /// Ranks racers by straight-line distance to the current waypoint, nearest first. Each stage
    /// branch sorts its distances ascending, then for each index i moves any racer whose distance
    /// equals distances[i] into slot i+1. For example, on stage 15 with player 12, car1 5, car2 20
    /// and car3 8, the sorted list is 5, 8, 12, 20. So car1 takes position1, car3 position2 and the
    /// player position3, and the text shows 3.
    /// </summary>
    void PositionForwin()
    {

        // Leaves waypointlog set to waypoint[number], the index CalltheTrigger advances.
        for(int i=0; i<waypoint.Count; i++)
        {
            waypointlog= waypoint[number];
            
        }
        // Player distance is computed once, before the stage branches, and each branch reuses it.
        distanceofPlayercar = Vector3.Distance(waypointlog.transform.position, Playercar.transform.position);
        if(stageNumber ==13)
        {
            enemey1distance = Vector3.Distance(waypointlog.transform.position, car1.transform.position);
            enemey2distance = Vector3.Distance(waypointlog.transform.position, car2.transform.position);
            enemey3distance = Vector3.Distance(waypointlog.transform.position, car3.transform.position);
            enemey4distance = Vector3.Distance(waypointlog.transform.position, car4.transform.position);
            enemey5distance = Vector3.Distance(waypointlog.transform.position, car5.transform.position);

            // Sorting only yields the order. Racers are matched back to ranks by comparing their
            // own distance with each sorted entry.
            List<float> distances = new List<float>() { distanceofPlayercar, enemey1distance, enemey2distance, enemey3distance, enemey4distance, enemey5distance };
            distances.Sort();
            for (int i = 0; i < distances.Count; i++)
            {
                

                // The player's rank is shown as i+1, and the portrait moves to the slot saved for
                // that rank.
                if (distanceofPlayercar == distances[i])
                {
                    
                    position.text = (i+1).ToString();

                    if (i == 0)
                    {
                        Insertplayerimage.position = position1;
                    }
                    if (i == 1)
                    {
                        Insertplayerimage.position = position2;
                    }
                    if (i == 2)
                    {
                        Insertplayerimage.position = position3;
                    }
                    if (i == 3)
                    {
                        Insertplayerimage.position = position4;
                    }
                    if (i == 4)
                    {
                        Insertplayerimage.position = position5;
                    }
                    if (i == 5)
                    {
                        Insertplayerimage.position = position6;
                    }
                }

                // Enemy portraits are placed the same way, EnemyPlayerImage1 following car1
                // through EnemyPlayerImage5 following car5.
                if(enemey1distance == distances[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage1.position = position1;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage1.position = position2;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage1.position = position3;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage1.position = position4;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage1.position = position5;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage1.position = position6;
                    }
                }
                if (enemey2distance == distances[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage2.position = position1;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage2.position = position2;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage2.position = position3;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage2.position = position4;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage2.position = position5;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage2.position = position6;
                    }
                }
                if (enemey3distance == distances[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage3.position = position1;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage3.position = position2;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage3.position = position3;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage3.position = position4;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage3.position = position5;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage3.position = position6;
                    }
                }
                if (enemey4distance == distances[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage4.position = position1;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage4.position = position2;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage4.position = position3;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage4.position = position4;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage4.position = position5;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage4.position = position6;
                    }
                }
                if (enemey5distance == distances[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage5.position = position1;
                    }
                    if (i == 1)
                    {
                        EnemyPlayerImage5.position = position2;
                    }
                    if (i == 2)
                    {
                        EnemyPlayerImage5.position = position3;
                    }
                    if (i == 3)
                    {
                        EnemyPlayerImage5.position = position4;
                    }
                    if (i == 4)
                    {
                        EnemyPlayerImage5.position = position5;
                    }
                    if (i == 5)
                    {
                        EnemyPlayerImage5.position = position6;
                    }
                }

            }
        }

        // Four-racer ranking over the player and car1 to car3. Only slots 1 to 4 are used,
        // matching what Start captured for stage 15.
        if(stageNumber ==15)
        {
            enemey1distance = Vector3.Distance(waypointlog.transform.position, car1.transform.position);
            enemey2distance = Vector3.Distance(waypointlog.transform.position, car2.transform.position);
            enemey3distance = Vector3.Distance(waypointlog.transform.position, car3.transform.position);

            List<float> distances = new List<float>() { distanceofPlayercar, enemey1distance, enemey2distance, enemey3distance };
            distances.Sort();

            for (int i = 0; i < distances.Count; i++)
            {

                // Same matching as the six-racer branch, with i running 0 to 3.
                if (distanceofPlayercar == distances[i])
                {
                    position.text = (i+1).ToString();
                    
                    if (i == 0)
                    {
                        playerpicture1pos.position = position1;
                    }
                    if (i == 1)
                    {
                        playerpicture1pos.position = position2;
                    }
                    if (i == 2)
                    {
                        playerpicture1pos.position = position3;
                    }
                    if (i == 3)
                    {
                        playerpicture1pos.position = position4;
                    }
                }
                if(enemey1distance == distances[i])
                {
                    if (i == 0)
                    {
                        enemyplayerImage1POs.position = position1;
                    }
                    if(i == 1)
                    {
                        enemyplayerImage1POs.position = position2;
                    }
                    if(i ==2)
                    {
                        enemyplayerImage1POs.position = position3;
                    }
                    if(i ==3)
                    {
                        enemyplayerImage1POs.position = position4;
                    }
                }
                if (enemey2distance == distances[i])
                {
                    if (i == 0)
                    {
                        enemyplayerImage2pos.position = position1;
                    }
                    if (i == 1)
                    {
                        enemyplayerImage2pos.position = position2;
                    }
                    if (i == 2)
                    {
                        enemyplayerImage2pos.position = position3;
                    }
                    if (i == 3)
                    {
                        enemyplayerImage2pos.position = position4;
                    }
                }
                if (enemey3distance == distances[i])
                {
                    if (i == 0)
                    {
                        enemyPlayerimage3pos.position = position1;
                    }
                    if (i == 1)
                    {
                        enemyPlayerimage3pos.position = position2;
                    }
                    if (i == 2)
                    {
                        enemyPlayerimage3pos.position = position3;
                    }
                    if (i == 3)
                    {
                        enemyPlayerimage3pos.position = position4;
                    }
                }
            }  
        }

        // Two-racer ranking against FirstBossCar: the nearer of player and boss takes slot 1 and
        // the other takes slot 2.
        if(stageNumber ==162)
        {
            boss1distance = Vector3.Distance(waypointlog.transform.position, FirstBossCar.transform.position);
            List<float> distances = new List<float>() { distanceofPlayercar, boss1distance };
            distances.Sort();
            for (int i = 0; i < distances.Count; i++)
            {
                if (distanceofPlayercar == distances[i])
                {
                    position.text = (i+1).ToString();
                    if (i == 0)
                    {   
                        ForbossPlayerFinal.position = position1;
                    }
                    if (i == 1)
                    {
                        ForbossPlayerFinal.position = position2;
                    }
                }

                if (boss1distance == distances[i])
                {
                    if (i == 0)
                    {
                        Forboss1positionFinal.position = position1;
                    }
                    if (i == 1)
                    {
                        Forboss1positionFinal.position = position2;
                    }
                }

            }
        }

        // Same duel ranking against FINALbOSSCAR, moving the final boss panel's portraits.
        if(stageNumber ==212)
        {
            boss2distance = Vector3.Distance(waypointlog.transform.position, FINALbOSSCAR.transform.position);
            List<float> distances = new List<float>() { distanceofPlayercar, boss2distance };

            distances.Sort();
            for(int i =0; i <distances.Count; i++)
            {
                if(distanceofPlayercar == distances[i])
                {
                    position.text = (i+1).ToString();
                    if (i == 0)
                    {
                        ForbossPlayer.position = position1;
                    }
                    if (i == 1)
                    {
                        ForbossPlayer.position = position2;
                    }
                }

                if (boss2distance == distances[i])
                {
                    if (i == 0)
                    {
                        Forboss1position.position = position1;
                    }
                    if (i == 1)
                    {
                        Forboss1position.position = position2;
                    }
                }
            }
        }

        
    }
    /// <summary>
    /// Loads the scene named MainMenuScene, leaving the race.
    /// </summary>
    public void MainMenu()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("MainMenuScene");
    }

    
    
}
