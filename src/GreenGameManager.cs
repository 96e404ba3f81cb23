/*
 * Ranks the player's car against the other cars of the current stage by straight-line distance to
 * one shared waypoint, and moves portrait icons on a per-stage UI panel into matching slots. Start
 * reads the stage from PlayerPrefs and turns on that stage's cars, ramps, map markers and panel.
 * It also records where the icons sit at that moment, and those spots become the rank slots. Every
 * frame the ranking measures each car to waypoint[number], sorts the distances and writes the
 * player's place. The waypoint index moves only when CalltheGreenTrigger is called, so the rank
 * reflects who is nearest the next waypoint, not laps or total progress.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GreenGameManager : MonoBehaviour
{
    /// <summary>
    /// Read once from the PlayerPrefs key PlayerStage. Only 2, 41 and 214 set up or rank anything.
    /// For any other value the scene stays as authored and only the player distance is computed.
    /// </summary>
    private int stageNumber;

    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car1Map;
    public GameObject car2Map;
    public GameObject car3Map;
    public GameObject ramp1;
    public GameObject ramp2;
    public GameObject ramp3;
    public GameObject ramp4;
    public GameObject destroycar;
    public GameObject destroycar2;
    public GameObject FirstBossCar;
    public GameObject secondbossCar;
    public GameObject secondBossMap;
    public GameObject firstBossCarMap;
    /// <summary>
    /// Checkpoints in race order. The list needs at least one entry before the first Update,
    /// because every distance is measured to waypoint[number].
    /// </summary>
    public List<GameObject> waypoint;
    /// <summary>
    /// Index of the current target waypoint. CalltheGreenTrigger keeps it between 0 and
    /// waypoint.Count - 1.
    /// </summary>
    public int number;

    private GameObject waypointlog;

    [Header("Positioning")]
    public float playerdistance;
    [Header("Positioning")]
    public float enemeydistance1;
    [Header("Positioning")]
    public float enemeydistance2;
    [Header("Positioning")]
    public float enemeydistance3;
    public float boss1distance;
    public float boss2distance;
    //positioning UI
    public UnityEngine.UI.Text position;
    public UnityEngine.UI.Text totalposition;

    private GameObject Playercar;

    [Header("For position 4 player")]
    public GameObject FourplayerPosition;
    public RectTransform playerpicture1pos;
    public RectTransform enemyplayerImage1POs;
    public RectTransform enemyplayerImage2pos;
    public RectTransform enemyPlayerimage3pos;

    [Header("For position 2 bossplayer")]
    public GameObject fINALBossplayerPosition;
    public RectTransform PLAYERfORLAST;
    public RectTransform BOSSFORLASTSTAGE;
    [Header("For position stage bossplayer")]
    public GameObject STAGEBossplayerPosition;
    public RectTransform ForbossPlayerFinal;
    public RectTransform Forboss1positionFinal;
    /// <summary>
    /// Rank slots, with position1 as first place. They are copied from the icons' starting screen
    /// positions, so the icon layout in the scene defines the slots. The two-car stages set only
    /// position1 and position2.
    /// </summary>
    Vector3 position1;
    Vector3 position2;
    Vector3 position3;
    Vector3 position4;

    void PlayerCarForPOsition()
    {
        Playercar = GameObject.Find("Car1(Clone)");
    }

    void Start() { 

        SetInitialReference();

    }

    /// <summary>
    /// Wraps instead of running past the end. With 5 waypoints, number goes 3, 4 and then back to
    /// 0, which keeps waypoint[number] in range.
    /// </summary>
    public void CalltheGreenTrigger()
    {
        number++;

        if (number == waypoint.Count)
        {
            number = 0;
        }
    }

    void Update()
    {
        PositionForPlayer();


    }

    /// <summary>
    /// Cars that are not in the current stage's list are never measured, so hidden cars cannot
    /// change the rank. A smaller distance means a better place.
    /// </summary>
    void PositionForPlayer()
    {

        // The loop body ignores i, so waypointlog simply ends as waypoint[number]. With an empty
        // list the body never runs and waypointlog keeps its previous value, which is null on the
        // first frame.
        for (int i = 0; i < waypoint.Count; i++)
        {
            waypointlog = waypoint[number];
        }

        // Repeated every frame, so it replaces whatever PlayerCarForPOsition stored. An object
        // named Car1(Clone) must exist from the first Update on.
        Playercar = GameObject.Find("Car1(Clone)");
        playerdistance = Vector3.Distance(waypointlog.transform.position, Playercar.transform.position);

        if (stageNumber == 2)
        {

            enemeydistance1 = Vector3.Distance(waypointlog.transform.position, car1.transform.position);
            enemeydistance2 = Vector3.Distance(waypointlog.transform.position, car2.transform.position);
            enemeydistance3 = Vector3.Distance(waypointlog.transform.position, car3.transform.position);

            // An ascending sort puts the shortest distance at index 0, which is first place.
            // Example: player 12, car1 30, car2 8, car3 50 sorts to 8, 12, 30, 50. The player
            // matches index 1, the text shows 2 and the player icon moves to position2, while
            // car2's icon takes position1.
            List<float> mylist = new List<float>();
            mylist.Add(playerdistance);
            mylist.Add(enemeydistance1);
            mylist.Add(enemeydistance2);
            mylist.Add(enemeydistance3);
            mylist.Sort();


            // Each icon is matched to the sorted list by exact float equality at every index. If
            // two distances are equal, both icons match both indices and are moved twice, so they
            // end on the later slot. With a tie for first, both icons sit at position2 and the
            // text shows 2.
            for (int i = 0; i < mylist.Count; i++)
            {

                if (playerdistance == mylist[i])
                {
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
                if (enemeydistance1 == mylist[i])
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

                if (enemeydistance2 == mylist[i])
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
                if (enemeydistance3 == mylist[i])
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
        // Two-car ranking against FirstBossCar on the stage-boss panel. Only indices 0 and 1 exist
        // here, matching position1 and position2.
        if (stageNumber == 41)
        { 

            boss1distance = Vector3.Distance(waypointlog.transform.position, FirstBossCar.transform.position);


            List<float> mylist = new List<float>();
            mylist.Add(playerdistance);
            mylist.Add(boss1distance);


            mylist.Sort();


            for (int i = 0; i < mylist.Count; i++)
            {

                if (playerdistance == mylist[i])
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

        // The same two-car ranking, run against secondbossCar on the final-boss panel.
        if (stageNumber == 214)
        {
            boss2distance = Vector3.Distance(waypointlog.transform.position, secondbossCar.transform.position);

            List<float> mylist = new List<float>();
            mylist.Add(playerdistance);
            mylist.Add(boss2distance);


            mylist.Sort();


            for (int i = 0; i < mylist.Count; i++)
            {

                if (playerdistance == mylist[i])
                {


                    position.text = (i + 1).ToString();
                    if (i == 0)
                    {
                        PLAYERfORLAST.position = position1;

                    }
                    if (i == 1)
                    {
                        PLAYERfORLAST.position = position2;
                    }

                }
                if (boss2distance == mylist[i])
                {
                    if (i == 0)
                    {
                        BOSSFORLASTSTAGE.position = position1;
                    }
                    if (i == 1)
                    {

                        BOSSFORLASTSTAGE.position = position2;
                    }
                 
                    
                }
           
            }



        }

    }
               
   
    /// <summary>
    /// Start runs before the first Update, so the slots are copied from the icons before any
    /// ranking pass has moved them. Taking them after an icon had moved would shift the slot
    /// layout.
    /// </summary>
    void SetInitialReference()
    {
        // Runs half a second later. PositionForPlayer repeats the same lookup every frame.
        Invoke("PlayerCarForPOsition", 0.5f);
        stageNumber = PlayerPrefs.GetInt("PlayerStage");
        Debug.Log(stageNumber);

        if (stageNumber == 2)
        {
            Debug.Log(stageNumber);
            // Each icon's starting spot becomes the slot for one rank: the player icon gives first
            // place, and the three enemy icons give second to fourth.
            position1 = playerpicture1pos.position;
            position2 = enemyplayerImage1POs.position;
            position3 = enemyplayerImage2pos.position;
            position4 = enemyPlayerimage3pos.position;
            Invoke("positionfor2stage1matach", 0.5f);
            // Only the panel that matches this stage is visible.
            FourplayerPosition.SetActive(true);
            STAGEBossplayerPosition.SetActive(false);
            fINALBossplayerPosition.SetActive(false);

            // This stage races three rivals with their map markers on, while the ramps, both
            // destroycar objects and both bosses stay off.
            destroycar.SetActive(false);
            destroycar2.SetActive(false);
            ramp1.SetActive(false);
            ramp2.SetActive(false);
            ramp3.SetActive(false);
            ramp4.SetActive(false);
            car1.SetActive(true);
            car2.SetActive(true);
            car3.SetActive(true);
            car1Map.SetActive(true);
            car2Map.SetActive(true);
            car3Map.SetActive(true);


            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
            secondbossCar.SetActive(false);
            secondBossMap.SetActive(false);
            // Total number of entrants shown next to the rank. It equals the number of distances
            // sorted for the stage: 4 here and 2 on the boss stages.
            totalposition.text = 4.ToString();

        }
        // Boss stage: ramps and both destroycar objects on, rivals and their markers off,
        // FirstBossCar and its marker on. Slots come from the two stage-boss panel icons.
        if (stageNumber == 41)
        {
            position1 = ForbossPlayerFinal.position;
            position2 = Forboss1positionFinal.position;
            FourplayerPosition.SetActive(false);
            STAGEBossplayerPosition.SetActive(true);
            fINALBossplayerPosition.SetActive(false);

            destroycar.SetActive(true);
            destroycar2.SetActive(true);
            ramp1.SetActive(true);
            ramp2.SetActive(true);
            ramp3.SetActive(true);
            ramp4.SetActive(true);
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);
            FirstBossCar.SetActive(true);
            firstBossCarMap.SetActive(true);
            secondBossMap.SetActive(false);
            secondbossCar.SetActive(false);
            totalposition.text = 2.ToString();


        }

        // Like the first boss stage, but with secondbossCar and the final-boss panel. position3
        // and position4 are not set, and the two-car ranking does not use them.
        if (stageNumber == 214)
        {
            FourplayerPosition.SetActive(false);
            STAGEBossplayerPosition.SetActive(false);
            fINALBossplayerPosition.SetActive(true);
            position1 = PLAYERfORLAST.position;
            position2 = BOSSFORLASTSTAGE.position;
            destroycar.SetActive(true);
            destroycar2.SetActive(true);
            ramp1.SetActive(true);
            ramp2.SetActive(true);
            ramp3.SetActive(true);
            ramp4.SetActive(true);
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car1Map.SetActive(false);
            car2Map.SetActive(false);
            car3Map.SetActive(false);
            FirstBossCar.SetActive(false);
            firstBossCarMap.SetActive(false);
            secondBossMap.SetActive(true);
            secondbossCar.SetActive(true);
            totalposition.text = 2.ToString();

        }

    }

   
}
