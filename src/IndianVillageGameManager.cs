/*
 * Ranks the player against the other cars of this level's stages by distance to one shared
 * waypoint and moves portrait icons to match. The stages are a four-car race against rivals, a
 * two-car race against one boss, and a four-car race against three bosses. Start reads the stage
 * from PlayerPrefs, turns on that stage's cars, map markers and portrait panel, and copies rank
 * slots from where the icons sit. Update queues the ranking three seconds ahead on every frame.
 * Each pass measures every car to waypoint[number], sorts the distances and moves each icon to the
 * slot of its index. CalltheTrigger advances the shared waypoint index, and MainMenu leaves the
 * scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class IndianVillageGameManager : MonoBehaviour
{
    /// <summary>
    /// Read once in Start from the PlayerPrefs key PlayerStage. Only 6, 81 and 18 set up and rank
    /// cars. For any other value the ranking computes only the player distance.
    /// </summary>
    private int stageNumber;

    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car1Map;
    public GameObject car2Map;
    public GameObject car3Map;
    public GameObject FirstBossCar;
    public GameObject firstBossCarMap;
    public GameObject SuperCar1;
    public GameObject superCar2;
    public GameObject superCar1map;
    public GameObject supercar2Map;
    /// <summary>
    /// Checkpoints in race order. At least one entry is needed, because every pass measures to
    /// waypoint[number].
    /// </summary>
    public List<GameObject> waypoint;
    /// <summary>
    /// Index of the current target waypoint. CalltheTrigger keeps it between 0 and waypoint.Count -
    /// 1.
    /// </summary>
    public int number;




    private GameObject waypointlog;


    [Header("GamePositioning")]
    public GameObject Playercar;
    public float distanceofPlayercar;
    public float enemy1distance;
    public float enemy2distance;
    public float enemy3distance;
    public float boss1distance;
    public float boss2distance;
    public float boss3distance;
    public UnityEngine.UI.Text Position;
    public UnityEngine.UI.Text allPosition;
    [Header("For position 4 player")]
    public GameObject FourplayerPosition;
    public RectTransform playerpicture1pos;
    public RectTransform enemyplayerImage1POs;
    public RectTransform enemyplayerImage2pos;
    public RectTransform enemyPlayerimage3pos;

    [Header("For position 4  Finalbossplayer")]
    public GameObject FinalBossplayerPosition;
    public RectTransform ForbossPlayer;
    public RectTransform Forboss1position;
    public RectTransform Forboss2position;
    public RectTransform Forboss3position;

    [Header("For position stage bossplayer")]
    public GameObject stageBossplayerPosition;
    public RectTransform ForbossPlayerFinal;
    public RectTransform Forboss1positionFinal;

    /// <summary>
    /// Rank slots, with position1 as first place, copied from icon screen positions in Start before
    /// any ranking pass moves an icon. The two-car stage sets only position1 and position2.
    /// </summary>
    Vector3 position1;
    Vector3 position2;
    Vector3 position3;
    Vector3 position4;




    void PlayerCarForPOsition()
    {
        Playercar = GameObject.Find("Car1(Clone)");
    }

    /// <summary>
    /// Wraps instead of running past the end. With 4 waypoints, number goes 2, 3 and then back to
    /// 0, so waypoint[number] stays in range.
    /// </summary>
    public void CalltheTrigger()
    {
        number++;

        if (number == waypoint.Count)
        {
            number = 0;
        }
    }

    void Start()
    {
        // Runs two seconds later, ahead of the first ranking pass at about three seconds.
        Invoke("PlayerCarForPOsition", 2.0f);
        stageNumber = PlayerPrefs.GetInt("PlayerStage");


        // The four slots come from the player icon and the three rival icons on the four-player
        // panel.
        if (stageNumber == 6)
        {
            position1 = playerpicture1pos.position;
            position2 = enemyplayerImage1POs.position;
            position3 = enemyplayerImage2pos.position;
            position4 = enemyPlayerimage3pos.position;
            FourplayerPosition.SetActive(true);
            FinalBossplayerPosition.SetActive(false);
            stageBossplayerPosition.SetActive(false);

            car1.SetActive(true);
            car2.SetActive(true);
            car3.SetActive(true);
            car1Map.SetActive(true);
            car2Map.SetActive(true);
            car3Map.SetActive(true);

            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
            SuperCar1.SetActive(false);
            superCar1map.SetActive(false);
            supercar2Map.SetActive(false);
            superCar2.SetActive(false);
            // Total number of entrants shown next to the rank. It matches the four distances
            // sorted for this stage.
            allPosition.text = 4.ToString();


        }

        // One-boss stage: the rivals and their markers are off, FirstBossCar and its marker are
        // on, both super cars are off, and the slots come from the two stage-boss panel icons.
        if (stageNumber == 81)
        {
            position1 = ForbossPlayerFinal.position;
            position2 = Forboss1positionFinal.position;
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(false);
            stageBossplayerPosition.SetActive(true);
            // total position is 2
            allPosition.text = 2.ToString();
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);


            FirstBossCar.SetActive(true);
            firstBossCarMap.SetActive(true);
            SuperCar1.SetActive(false);
            superCar1map.SetActive(false);
            supercar2Map.SetActive(false);
            superCar2.SetActive(false);


        }
        // Three-boss stage: all four slots come from the final-boss panel. FirstBossCar, SuperCar1
        // and superCar2 are on with their markers, and the rivals are off.
        if (stageNumber == 18)
        {

            position1 = ForbossPlayer.position;
            position2 = Forboss1position.position;
            position3 = Forboss2position.position;
            position4 = Forboss3position.position;
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(true);
            stageBossplayerPosition.SetActive(false);
            allPosition.text = 4.ToString();
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);

            FirstBossCar.SetActive(true);
            firstBossCarMap.SetActive(true);
            SuperCar1.SetActive(true);
            superCar1map.SetActive(true);
            supercar2Map.SetActive(true);
            superCar2.SetActive(true);


        }
    }
   /// <summary>
   /// Loads by scene name, so MainMenuScene has to be included in the build's scene list.
   /// </summary>
   public void MainMenu()
    {
        SceneManager.LoadScene("MainMenuScene");
    }

    // Update is called once per frame
    void Update()
    {

        // Each frame queues another PositionForwin call three seconds ahead. The first pass runs
        // about three seconds after the first frame, and from then on one queued call fires about
        // every frame. Each call reads the car positions at the moment it fires.
        Invoke("PositionForwin",3f);

    }

    /// <summary>
    /// A smaller distance means a better place. Cars not listed for the current stage are never
    /// measured, so hidden cars do not affect the rank.
    /// </summary>
    void PositionForwin()
    {
        // The loop body ignores i, so waypointlog ends as waypoint[number]. With an empty list the
        // body never runs and waypointlog keeps its previous value, which is null on the first
        // pass.
        for (int i = 0; i < waypoint.Count; i++)
        {
            waypointlog = waypoint[number];
        }

        distanceofPlayercar = Vector3.Distance(waypointlog.transform.position, Playercar.transform.position);


        // Four-car rival race, ranked on the four-player panel.
        if (stageNumber == 6)
        {

            enemy1distance = Vector3.Distance(waypointlog.transform.position, car1.transform.position);
            enemy2distance = Vector3.Distance(waypointlog.transform.position, car2.transform.position);
            enemy3distance = Vector3.Distance(waypointlog.transform.position, car3.transform.position);

            List<float> mylist = new List<float>();
            mylist.Add(distanceofPlayercar);
            mylist.Add(enemy1distance);
            mylist.Add(enemy2distance);
            mylist.Add(enemy3distance);
            // An ascending sort puts the shortest distance at index 0, which is first place.
            // Example: player 20, car1 5, car2 40, car3 25 sorts to 5, 20, 25, 40. The player
            // matches index 1 and the text shows 2, car1 takes position1, car3 takes position3 and
            // car2 takes position4.
            mylist.Sort();


            // Icons are matched to the sorted list by exact float equality at every index. When
            // two distances are equal, both icons match both indices and are moved twice, ending
            // together on the later slot, and a player tied for first shows 2.
            for (int i = 0; i < mylist.Count; i++)
            {
              
                    if (distanceofPlayercar == mylist[i])
                    {


                        // The rank shown is the sorted index plus one, so it runs from 1 to 4
                        // here.
                        Position.text = (i + 1).ToString();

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
                    if (enemy1distance == mylist[i])
                    {
                        if (i == 0)
                        {
                            enemyplayerImage1POs.position = position1;
                        }
                        if (i == 1)
                        {

                            enemyplayerImage1POs.position = position2;
                        }
                        if (i == 2)
                        {

                            enemyplayerImage1POs.position = position3;

                        }
                        if (i == 3)
                        {

                            enemyplayerImage1POs.position = position4;

                        }
                    }

                    if (enemy2distance == mylist[i])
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
                    if (enemy3distance == mylist[i])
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
        // Two-car ranking against FirstBossCar on the stage-boss panel. With only two entries, i
        // is 0 or 1, matching position1 and position2.
        if (stageNumber == 81)
        {

            boss1distance = Vector3.Distance(waypointlog.transform.position, FirstBossCar.transform.position);


            List<float> mylist = new List<float>();
            mylist.Add(distanceofPlayercar);
            mylist.Add(boss1distance);


            mylist.Sort();


            for (int i = 0; i < mylist.Count; i++)
            {

                if (distanceofPlayercar == mylist[i])
                {


                    Position.text = (i + 1).ToString();
                    if (i == 0)
                    {
                        ForbossPlayerFinal.position = position1;

                    }
                    if (i == 1)
                    {
                        ForbossPlayerFinal.position = position2;
                    }
                
                }
                if (boss1distance == mylist[i])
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
        // Four-car ranking against the three bosses on the final-boss panel. FirstBossCar,
        // SuperCar1 and superCar2 fill the boss1, boss2 and boss3 distances in that order.
        if (stageNumber == 18)
        {

            boss1distance = Vector3.Distance(waypointlog.transform.position, FirstBossCar.transform.position);
            boss2distance = Vector3.Distance(waypointlog.transform.position, SuperCar1.transform.position);
            boss3distance = Vector3.Distance(waypointlog.transform.position, superCar2.transform.position);

            List<float> mylist = new List<float>();
            mylist.Add(distanceofPlayercar);
            mylist.Add(boss1distance);
            mylist.Add(boss2distance);
            mylist.Add(boss3distance);
            // Example: player 15 and bosses 10, 30 and 12 sort to 10, 12, 15, 30. The player is
            // third, so the text shows 3 and the player icon goes to position3. FirstBossCar takes
            // position1, superCar2 takes position2 and SuperCar1 takes position4.
            mylist.Sort();


            for (int i = 0; i < mylist.Count; i++)
            {

                if (distanceofPlayercar == mylist[i])
                {


                    Position.text = (i + 1).ToString();

                    if (i == 0)
                    {

                        ForbossPlayer.position = position1;

                    }
                    if (i == 1)
                    {
                        ForbossPlayer.position = position2;
                    }
                    if (i == 2)
                    {

                        ForbossPlayer.position = position3;

                    }
                    if (i == 3)
                    {

                        ForbossPlayer.position = position4;

                    }


                }
                // Each boss icon is moved only by its own distance's match, so its slot depends on
                // the same sorted order as the player's rank.
                if (boss1distance == mylist[i])
                {
                    if (i == 0)
                    {
                        Forboss1position.position = position1;
                    }
                    if (i == 1)
                    {

                        Forboss1position.position = position2;
                    }
                    if (i == 2)
                    {

                        Forboss1position.position = position3;

                    }
                    if (i == 3)
                    {

                        Forboss1position.position = position4;

                    }
                }

                if (boss2distance == mylist[i])
                {
                    if (i == 0)
                    {
                        Forboss2position.position = position1;
                    }
                    if (i == 1)
                    {
                        Forboss2position.position = position2;
                    }
                    if (i == 2)
                    {
                        Forboss2position.position = position3;

                    }

                    if (i == 3)
                    {
                        Forboss2position.position = position4;

                    }
                }
                if (boss3distance == mylist[i])
                {
                    if (i == 0)
                    {
                        Forboss3position.position = position1;
                    }

                    if (i == 1)
                    {

                        Forboss3position.position = position2;
                    }
                    if (i == 2)
                    {
                        Forboss3position.position = position3;

                    }
                    if (i == 3)
                    {

                        Forboss3position.position = position4;
                    }

                }



            }
        }
    }
}
