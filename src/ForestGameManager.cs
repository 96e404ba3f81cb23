/*
 * Tracks race standings for the stage named by the saved PlayerPrefs value "PlayerStage", and
 * shows them by moving racer portrait images between fixed slots. Start picks one of four layouts:
 * stage 9 has six racers, stages 11 and 20 have four, and stage 122 puts the player against one
 * boss. It enables the matching cars, minimap markers and UI panel, and records where that panel's
 * slot images sit. The player car is looked up two seconds in. From three seconds on, Update keeps
 * scheduling PositionForwin, which ranks racers by straight-line distance to the current target
 * waypoint.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ForestGameManager : MonoBehaviour
{
    /// <summary>
    /// Read once in Start. Only 9, 11, 20 and 122 drive any setup or ranking; any other value
    /// leaves objects as the scene has them, and PositionForwin then only computes the player's
    /// distance.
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
    public GameObject ThirdBoss;
    public GameObject thirdBossMAp;
    /// <summary>
    /// Ordered race targets; a ranking pass looks only at the one at index number.
    /// </summary>
    public List<GameObject> waypoint;
    /// <summary>
    /// Index of the current target waypoint, advanced by CalltheTrigger and read by PositionForwin.
    /// </summary>
    public int number;
    /// <summary>
    /// Waypoint resolved from number on each ranking pass; every distance below is measured to it.
    /// </summary>
    GameObject waypointlog;

    [Header("positioning")]
    public float distanceofPlayercar;
    public float enemy1distance;
    public float enemy2distance;
    public float enemy3distance;
    public float enemy4distance;
    public float enemy5distance;


    /// <summary>
    /// position shows the player's 1-based rank; allposition shows the racer count set in Start.
    /// </summary>
    public Text position;
    public Text allposition;
    /// <summary>
    /// Used only at stage 122, for the boss car.
    /// </summary>
    public float bossdistance;


    /// <summary>
    /// Overwritten two seconds after Start by the name lookup in PlayerCarForPOsition.
    /// </summary>
    public GameObject Playercar;

    [Header("For positioning material picture 6 player")]
    public GameObject sixplayerPosition;
    public RectTransform Insertplayerimage;
    public RectTransform EnemyPlayerImage1;
    public RectTransform EnemyPlayerImage2;
    public RectTransform EnemyPlayerImage3;
    public RectTransform EnemyPlayerImage4;
    public RectTransform EnemyPlayerImage5;

    [Header("For position stage 4 player")]
    public GameObject FourplayerPosition;
    public RectTransform playerpicture1pos;
    public RectTransform enemyplayerImage1POs;
    public RectTransform enemyplayerImage2pos;
    public RectTransform enemyPlayerimage3pos;


    [Header("For position stage bossplayer")]
    public GameObject stageBossplayerPosition;
    public RectTransform ForbossPlayerFinal;
    public RectTransform Forboss1positionFinal;

    /// <summary>
    /// Slot positions by rank, where position1 is first place. Start copies them from each image's
    /// starting spot, so the scene must open with the player image in the top slot and each enemy
    /// image in the next slot down.
    /// </summary>
    Vector3 position1;
    Vector3 position2;
    Vector3 position3;
    Vector3 position4;
    Vector3 position5;
    Vector3 position6;
    /// <summary>
    /// Each call moves to the next waypoint and wraps at the end. With 3 waypoints, number cycles 2
    /// → 0.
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
        // The string must match the method name exactly. The 2-second delay runs before the first
        // ranking at 3 seconds, so Playercar is looked up before it is first used.
        Invoke("PlayerCarForPOsition", 2);
        // GetInt returns 0 when the key is absent, and 0 matches none of the stage branches below.
        stageNumber = PlayerPrefs.GetInt("PlayerStage");


        if (stageNumber == 9)
        {
            // The slot positions must be captured before any ranking pass moves these images;
            // otherwise the original slot layout is lost.
            position1 = Insertplayerimage.transform.position;
            position2 = EnemyPlayerImage1.transform.position;
            position3 = EnemyPlayerImage2.transform.position;
            position4 = EnemyPlayerImage3.transform.position;
            position5 = EnemyPlayerImage4.transform.position;
            position6 = EnemyPlayerImage5.transform.position;

            sixplayerPosition.SetActive(true);
            FourplayerPosition.SetActive(false);
            stageBossplayerPosition.SetActive(false);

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

            ThirdBoss.SetActive(false);
            thirdBossMAp.SetActive(false);
            allposition.text = "6";
        }

        // Stage 11 uses the same four-racer setup as stage 20: cars 4 and 5 and their map markers
        // are hidden.
        if (stageNumber == 11)
        {

            sixplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(true);
            stageBossplayerPosition.SetActive(false);

            position1 = playerpicture1pos.transform.position;
            position2 = enemyplayerImage1POs.transform.position;
            position3 = enemyplayerImage2pos.transform.position;
            position4 = enemyPlayerimage3pos.transform.position;
            allposition.text = "4";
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

            ThirdBoss.SetActive(false);
            thirdBossMAp.SetActive(false);
        }
        // Boss stage: every regular car is hidden, leaving only the player and ThirdBoss, so only
        // two slots are captured.
        if (stageNumber == 122)
        {

            sixplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(false);
            stageBossplayerPosition.SetActive(true);


            position1 = ForbossPlayerFinal.transform.position;
            position2 = Forboss1positionFinal.transform.position;
            allposition.text = "2";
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
            ThirdBoss.SetActive(true);
            thirdBossMAp.SetActive(true);
        }

        // Same setup as stage 11.
        if (stageNumber == 20)
        {

            sixplayerPosition.SetActive(false);
            FourplayerPosition.SetActive(true);
            stageBossplayerPosition.SetActive(false);
            allposition.text = "4";


            position1 = playerpicture1pos.transform.position;
            position2 = enemyplayerImage1POs.transform.position;
            position3 = enemyplayerImage2pos.transform.position;
            position4 = enemyPlayerimage3pos.transform.position;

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

            ThirdBoss.SetActive(false);
            thirdBossMAp.SetActive(false);
        }

    }

    /// <summary>
    /// The scene is loaded by name, so "MainMenuScene" must be included in the build's scene list.
    /// </summary>
    public void MainMenu()
    {
        SceneManager.LoadScene("MainMenuScene");
    }

    void PlayerCarForPOsition()
    {
        // Find matches the exact name "Car1(Clone)", which Unity gives to an instantiated copy of
        // a prefab named Car1. It returns null if no such active object exists at that moment.
        Playercar = GameObject.Find("Car1(Clone)");
    }
    /// <summary>
    /// Ranks racers by how close each is to the current waypoint, writes the player's rank to the
    /// position text, and moves each portrait to the slot for its rank. Only the branch for
    /// stageNumber runs, and each branch uses only the cars that Start enabled for that stage.
    /// </summary>
    void PositionForwin()
    {
        // Every iteration assigns the same element, so the result is just waypoint[number]. With
        // an empty list the loop body never runs and waypointlog keeps its earlier value.
        for (int i = 0; i < waypoint.Count; i++)
        {
            waypointlog = waypoint[number];

        }

        // The player's distance is computed for every stage, before the stage branches.
        distanceofPlayercar = Vector3.Distance(waypointlog.transform.position, Playercar.transform.position);

        if (stageNumber == 9)
        {
            enemy1distance = Vector3.Distance(waypointlog.transform.position, car1.transform.position);
            enemy2distance = Vector3.Distance(waypointlog.transform.position, car2.transform.position);
            enemy3distance = Vector3.Distance(waypointlog.transform.position, car3.transform.position);
            enemy4distance = Vector3.Distance(waypointlog.transform.position, car4.transform.position);
            enemy5distance = Vector3.Distance(waypointlog.transform.position, car5.transform.position);


            // Sorting ascending turns list index into rank, with index 0 meaning first place.
            List<float> lis = new List<float>();
            lis.Add(distanceofPlayercar);
            lis.Add(enemy1distance);
            lis.Add(enemy2distance);
            lis.Add(enemy3distance);
            lis.Add(enemy4distance);
            lis.Add(enemy5distance);

            lis.Sort();
            // Each racer's rank is found by matching its distance against the sorted values. For
            // example, with the player at 4 and enemies at 10, 2, 7, 1 and 9, the sorted list is
            // 1, 2, 4, 7, 9, 10; the player matches i = 2, so the text shows "3" and the image
            // moves to position3.
            for (int i = 0; i < lis.Count; i++)
            {

                // With tied distances, one racer matches several indices and the last match wins.
                // If the player and car1 are both 5 at indices 1 and 2, both end at position3 and
                // the text reads "3".
                if (distanceofPlayercar == lis[i])
                {
                    position.text = (i + 1).ToString();

                    if (i == 0)
                    {
                        Insertplayerimage.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        Insertplayerimage.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        Insertplayerimage.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        Insertplayerimage.transform.position = position4;
                    }

                    if (i == 4)
                    {
                        Insertplayerimage.transform.position = position5;
                    }

                    if (i == 5)
                    {
                        Insertplayerimage.transform.position = position6;
                    }






                }

                // EnemyPlayerImage1 tracks car1, and likewise image 2 tracks car2 through image 5
                // tracks car5.
                if (enemy1distance == lis[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage1.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        EnemyPlayerImage1.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        EnemyPlayerImage1.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        EnemyPlayerImage1.transform.position = position4;
                    }

                    if (i == 4)
                    {
                        EnemyPlayerImage1.transform.position = position5;
                    }

                    if (i == 5)
                    {
                        EnemyPlayerImage1.transform.position = position6;
                    }


                }

                if (enemy2distance == lis[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage2.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        EnemyPlayerImage2.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        EnemyPlayerImage2.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        EnemyPlayerImage2.transform.position = position4;
                    }

                    if (i == 4)
                    {
                        EnemyPlayerImage2.transform.position = position5;
                    }

                    if (i == 5)
                    {
                        EnemyPlayerImage2.transform.position = position6;
                    }

                }

                if (enemy3distance == lis[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage3.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        EnemyPlayerImage3.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        EnemyPlayerImage3.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        EnemyPlayerImage3.transform.position = position4;
                    }

                    if (i == 4)
                    {
                        EnemyPlayerImage3.transform.position = position5;
                    }

                    if (i == 5)
                    {
                        EnemyPlayerImage3.transform.position = position6;
                    }


                }

                if (enemy4distance == lis[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage4.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        EnemyPlayerImage4.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        EnemyPlayerImage4.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        EnemyPlayerImage4.transform.position = position4;
                    }

                    if (i == 4)
                    {
                        EnemyPlayerImage4.transform.position = position5;
                    }

                    if (i == 5)
                    {
                        EnemyPlayerImage4.transform.position = position6;
                    }

                }

                if (enemy5distance == lis[i])
                {
                    if (i == 0)
                    {
                        EnemyPlayerImage5.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        EnemyPlayerImage5.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        EnemyPlayerImage5.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        EnemyPlayerImage5.transform.position = position4;
                    }

                    if (i == 4)
                    {
                        EnemyPlayerImage5.transform.position = position5;
                    }

                    if (i == 5)
                    {
                        EnemyPlayerImage5.transform.position = position6;
                    }

                }



            }

        }



        // Four-racer ranking for stages 11 and 20. It uses the same sort-and-match scheme as stage
        // 9, with slots position1 to position4 only.
        if (stageNumber == 11 || stageNumber == 20)
        {
            enemy1distance = Vector3.Distance(waypointlog.transform.position, car1.transform.position);
            enemy2distance = Vector3.Distance(waypointlog.transform.position, car2.transform.position);
            enemy3distance = Vector3.Distance(waypointlog.transform.position, car3.transform.position);

            List<float> lis = new List<float>();
            lis.Add(distanceofPlayercar);
            lis.Add(enemy1distance);
            lis.Add(enemy2distance);
            lis.Add(enemy3distance);


            lis.Sort();
            for (int i = 0; i < lis.Count; i++)
            {
                if (distanceofPlayercar == lis[i])
                {
                    position.text = (i + 1).ToString();

                    if (i == 0)
                    {
                        playerpicture1pos.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        playerpicture1pos.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        playerpicture1pos.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        playerpicture1pos.transform.position = position4;
                    }

                }

                if (enemy1distance == lis[i])
                {
                    if (i == 0)
                    {
                        enemyplayerImage1POs.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        enemyplayerImage1POs.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        enemyplayerImage1POs.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        enemyplayerImage1POs.transform.position = position4;
                    }

                }

                if (enemy2distance == lis[i])
                {
                    if (i == 0)
                    {
                        enemyplayerImage2pos.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        enemyplayerImage2pos.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        enemyplayerImage2pos.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        enemyplayerImage2pos.transform.position = position4;
                    }



                }

                if (enemy3distance == lis[i])
                {
                    if (i == 0)
                    {
                        enemyPlayerimage3pos.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        enemyPlayerimage3pos.transform.position = position2;
                    }

                    if (i == 2)
                    {
                        enemyPlayerimage3pos.transform.position = position3;
                    }



                    if (i == 3)
                    {
                        enemyPlayerimage3pos.transform.position = position4;
                    }


                }


            }

        }



        // Two-racer ranking against the boss. Whichever of the player and ThirdBoss is closer to
        // the waypoint takes position1.
        if (stageNumber == 122)
        {
            bossdistance = Vector3.Distance(waypointlog.transform.position, ThirdBoss.transform.position);
            List<float> lis = new List<float>();
            lis.Add(distanceofPlayercar);
            lis.Add(bossdistance);

            lis.Sort();
            for (int i = 0; i < lis.Count; i++)
            {
                if (distanceofPlayercar == lis[i])
                {
                    position.text = (i + 1).ToString();

                    if (i == 0)
                    {
                        ForbossPlayerFinal.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        ForbossPlayerFinal.transform.position = position2;
                    }



                }

                if (bossdistance == lis[i])
                {
                    if (i == 0)
                    {
                        Forboss1positionFinal.transform.position = position1;
                    }

                    if (i == 1)
                    {
                        Forboss1positionFinal.transform.position = position2;
                    }

                }





            }

        }


    }

    void Update()
    {
        // A new delayed call is queued every frame. After the first 3 seconds, PositionForwin
        // therefore runs about once per frame, and each call uses the positions current when it
        // fires rather than when it was queued.
        Invoke("PositionForwin", 3);
    }
}
