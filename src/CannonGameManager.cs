/*
 * Sets up a race from a saved stage value and shows each racer's place on screen. Start reads the
 * stage, enables the matching cars, map icons and position panel, and records that panel's icon
 * slots. PositionForwin then ranks the racers by straight-line distance to the current waypoint
 * and moves their icons into those slots. CalltheTrigger advances that waypoint, and the player
 * car is found by name two seconds after Start.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class CannonGameManager: MonoBehaviour 
{
    /// <summary>
    /// Saved stage value. Only 14 (player against three cars), 161 (player against FirstBossCar)
    /// and 213 (player against FinalBossCar) set anything up or rank anyone.
    /// </summary>
    int stageNumber;
    // for stage1 game object array
    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    // for car1 map car icon for stage1
    public GameObject car1Map;
    public GameObject car2Map;
    public GameObject car3Map;
    // for stage1 boss car this is the player
    public GameObject FirstBossCar;
    //for firstbosscarmapicon
    public GameObject firstBossCarMap;
    // for stage1 this is the game object car for map and this getting on to call
    public GameObject FinalBossCar;
    //for firstbosscarmapicon
    public GameObject FinalBossCarfmap;

    // this is the list list
    public List<GameObject> waypoint;
    // this number is getting and save on to the gameobject losg
    public int number;
    // this game object is running on to the getting event
    private GameObject waypointlog;

    // this is the game object for open the player is which place 
    [Header("positingPlayer")]
    public GameObject Playercar;
    // distance for the check in place 
    public float enemy1distance;
    public float enemy2distance;
    public float enemy3distance;
    public float distanceofPlayercar;
    // this text printing the place 
    public Text position;
    // this text is the all list place in the stage
    public Text allposition;



    // this distance is the first boss 
    public float boss1distance;

    //this code for the last final boss
    public float boss2distance;


    // this is the for the plyer stage 1 position
    [Header("For position 4 player")]
    public GameObject FourplayerPosition;
    // this is the all get which positing i will show 
    public RectTransform playerpicture1pos;
    /// <summary>
    /// Rival icons for stage 14; PositionForwin moves them, along with playerpicture1pos, among the
    /// four stored slots.
    /// </summary>
    public RectTransform enemyplayerImage1POs;
    public RectTransform enemyplayerImage2pos;
    public RectTransform enemyPlayerimage3pos;

    //this for the boss position 
    [Header("For position stage bossplayer")]
    public GameObject stageBossplayerPosition;
    // this is the all get which positing i will show 
    public RectTransform ForbossPlayerFinal;

    /// <summary>
    /// Rival icon for stage 161; ForbossPlayerFinal is the player's icon.
    /// </summary>
    public RectTransform Forboss1positionFinal;


    //this for the boss position 
    [Header("For position lastbossstage bossplayer")]
    public GameObject FinalBossplayerPosition;
    // this is the all get which positing i will show 
    public RectTransform ForbossPlayer;

    /// <summary>
    /// Rival icon for stage 213; ForbossPlayer is the player's icon.
    /// </summary>
    public RectTransform Forboss1position;

    //this is the storing the position
    Vector3 position1;
    Vector3 position2;
    Vector3 position3;
    Vector3 position4;

    /// <summary>
    /// Advances to the next waypoint and wraps to 0 at the end of the list: with 5 waypoints,
    /// number goes 3, 4, then 0. Ranking always measures distance to waypoint[number], so each call
    /// changes which point all racers are compared against.
    /// </summary>
    public void CalltheTrigger()
    {
        //this press the number for getting the game object waypoint on to the detect the car place
        number++;
        // if this number is greater than the list will giving the another place
        if(number == waypoint.Count)
        {
            number = 0;
        }
    }

    // this is the sliding eeven for the player car instantiitae so getting the position 
    // on the  time is gettin problem so delay the time for the few sec
    void PlayerCarForPOsition()
    {
        // Looks up the player car by the name Unity gives an instantiated copy. Start delays this
        // lookup by two seconds so that the car exists first, and Playercar stays null if no
        // object has that name.
        Playercar = GameObject.Find("Car1(Clone)");
    }

    // Use this for initialization
    void Start()
    {
        // find the player car after a short delay
        Invoke("PlayerCarForPOsition",2f);


      
        // this stage number is getting the number 1-4 stage
        stageNumber = PlayerPrefs.GetInt("PlayerStage");
        // for stage 1 car and the only  engay in the race
        if(stageNumber ==14)
        {
           // this is for the position so i called to the game obcet on the stage1 four position 
            FourplayerPosition.SetActive(true);
            // Stage 14: show the four-racer panel, hide both boss panels, enable the three rival
            // cars and their map icons, and hide both boss cars.
            FinalBossplayerPosition.SetActive(false);
            stageBossplayerPosition.SetActive(false);

            // this is the for storing the all position of the position object 
            position1 = playerpicture1pos.position;
            // Records where the four icons start, as the fixed screen slots for 1st to 4th place.
            // This has to happen before PositionForwin moves any icon, because a later read would
            // return a moved position.
            position2 = enemyplayerImage1POs.position;
            position3 = enemyplayerImage2pos.position;
            position4 = enemyPlayerimage3pos.position;
           


            // this code get on to the list so from the waypoint i got for referce..
            allposition.text = "4";
            FinalBossCar.SetActive(false);
            FinalBossCarfmap.SetActive(false);


            // this is enable the all game object for the stage 1 
            car1.SetActive(true);
            car2.SetActive(true);
            car3.SetActive(true);

            car1Map.SetActive(true);
            car2Map.SetActive(true);
            car3Map.SetActive(true);
            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
        }
       
        //this is the for the butot=n is enbale and dibe for the stage
        // stage 1 to final boss stage for 1
        if (stageNumber == 161)
        {
            // Stage 161: two-racer panel for the player and FirstBossCar, so only slots 1 and 2
            // are recorded.
            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(false);
            stageBossplayerPosition.SetActive(true);
            position1 = ForbossPlayerFinal.position;
            position2 = Forboss1positionFinal.position;
            allposition.text = "2";

            FinalBossCar.SetActive(false);
            FinalBossCarfmap.SetActive(false);
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);

            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);
            FirstBossCar.SetActive(true);
            firstBossCarMap.SetActive(true);
        }
        // this si the last boss stage with engage 
        if (stageNumber == 213)
        {
            // Stage 213: like 161, but against FinalBossCar, with its own panel and slots.
            position1 = ForbossPlayer.position;
            position2 = Forboss1position.position;


            FourplayerPosition.SetActive(false);
            FinalBossplayerPosition.SetActive(true);
            stageBossplayerPosition.SetActive(false);
            allposition.text = "2";


            FinalBossCar.SetActive(true);
            FinalBossCarfmap.SetActive(true);
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);
            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
        }
    }
    void Update()
    {
        
        // The three-second delay is longer than the two-second player-car lookup in Start, so
        // Playercar is normally set before PositionForwin first reads it.
        Invoke("PositionForwin",3f);
        
     
    }
    /// <summary>
    /// Measures each racer's straight-line distance to the waypoint at index number and ranks the
    /// racers nearest first. It then moves each racer's icon to the slot for its place and writes
    /// the player's place as text. stageNumber decides which racers take part; any other value
    /// leaves the display unchanged.
    /// </summary>
    void PositionForwin()
    {
        for (int i = 0; i < waypoint.Count; i++)
        {
            // this is the getiing count
            waypointlog = waypoint[number];
        }
       // this disance is run on to the game object waypointlog and player car
        distanceofPlayercar = Vector3.Distance(waypointlog.transform.position, Playercar.transform.position);

        // Holds the racers' distances; after sorting, index i means place i + 1.
        List<float> listdis;

        // checking is the player car is in waypoitn game object closor than the other car object in the stage 1
        if (stageNumber == 14)
        {
            Debug.Log("working");
            // this is the distance of a game object so declare variable for this
            enemy1distance = Vector3.Distance(waypointlog.transform.position, car1.transform.position);
            // this is the distance of b game object so declare variable for this
            enemy2distance = Vector3.Distance(waypointlog.transform.position, car2.transform.position);

            // this is the distance of c game object so declare variable for this
            enemy3distance = Vector3.Distance(waypointlog.transform.position, car3.transform.position);

            // Example: player 12, car1 30, car2 8, car3 50 sort to 8, 12, 30, 50. The player is at
            // i = 1, so the text shows "2" and the player icon takes position2; car2 takes
            // position1, car1 position3 and car3 position4.
            listdis = new List<float>() { distanceofPlayercar, enemy1distance, enemy2distance, enemy3distance };
            listdis.Sort();
            for (int i = 0; i < listdis.Count; i++)
            {
                // Each racer finds its place by comparing its own distance with each sorted entry;
                // the entries are the same float values that were added to the list, so exact
                // equality matches them.
                if (distanceofPlayercar == listdis[i])
                {
                    // Only the player's place is written as text; the rivals only have their icons
                    // moved.
                    position.text = (i + 1).ToString();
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

                //here the another game objcet to get the position
                if (enemy1distance == listdis[i])
                {
                    // Each rival icon is moved into the slot for its place in the same way as the
                    // player's icon.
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
                if (enemy2distance == listdis[i])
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
                if (enemy3distance == listdis[i])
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



        // this is the stage1 ended to the boss stage1 pos
        if(stageNumber == 161)
        {
            // so getting the play have to boss stage distnace 
            boss1distance = Vector3.Distance(waypointlog.transform.position, FirstBossCar.transform.position);
            // With two racers, the one nearer the waypoint is first: player 20 and boss 35 sort to
            // 20, 35, so the player shows "1" and takes position1 while the boss icon takes
            // position2.
            listdis = new List<float>() { distanceofPlayercar, boss1distance };
            listdis.Sort();
            for (int i = 0; i < listdis.Count; i++)
            {
                if (distanceofPlayercar == listdis[i])
                {
                    position.text = (i + 1).ToString();
                    if (i == 0)
                    {
                        ForbossPlayerFinal.position = position1;
                    }
                    if (i == 1)
                    {
                        ForbossPlayerFinal.position = position2;
                    }
                }

                //here the another game objcet to get the position
                if (boss1distance == listdis[i])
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
        // this si the final boss stage game object position1
        if (stageNumber == 213)
        {
            // Same two-racer ranking as stage 161, using FinalBossCar and the final-stage icons.
            boss2distance = Vector3.Distance(waypointlog.transform.position, FinalBossCar.transform.position);
            listdis = new List<float>() { distanceofPlayercar, boss2distance };
            listdis.Sort();
            for (int i = 0; i < listdis.Count; i++)
            {
                if (distanceofPlayercar == listdis[i])
                {
                    position.text = (i + 1).ToString();
                    if (i == 0)
                    {
                        ForbossPlayer.position = position1;
                    }
                    if (i == 1)
                    {
                        ForbossPlayer.position = position2;
                    }
                }

                //here the another game objcet to get the position
                if (boss2distance == listdis[i])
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
    /// Loads the main menu by scene name; that scene must be in the build settings to load.
    /// </summary>
    public void MainMenu()
    {
        SceneManager.LoadScene("MainMenuScene");
    }
  }
