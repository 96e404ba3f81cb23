/*
 * Unlocks boss cars on a selection screen from saved progress. Start reads one or two integers per
 * boss from PlayerPrefs once, and Update then checks them every frame. When a boss's values match
 * its expected codes, that boss's detail panel, lock button and text are hidden and its selection
 * button is shown. Nothing here switches a car back to locked, so a car once shown stays shown for
 * the rest of the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BossCarUnlock : MonoBehaviour {

    [Header("BossCarselectionButton")]
    // this the button of Boss car selection.
    public GameObject boss1carSelectionButton;
    public GameObject boss2carSelectionButton;
    public GameObject boss3carSelectionButton;
    public GameObject boss4carSelectionButton;
    public GameObject boss5carSelectionButton;
    public GameObject boss6carSelectionButton;
    public GameObject boss7carSelectionButton;
    [Header("BossLockButton")]
    public GameObject boss1lockbutton;
    public GameObject boss2lockbutton;
    public GameObject boss3lockbutton;
    public GameObject boss4lockbutton;
    public GameObject boss5lockbutton;
    public GameObject boss6lockbutton;
    public GameObject boss7lockbutton;
   
    [Header("boss car text")]
    public GameObject bosscartext1;
    public GameObject bosscartext2;
    public GameObject bosscartext3;
    public GameObject bosscartext4;
    public GameObject bosscartext5;


    //BossCar selection
    int boss1 ;
    int boss11;
    int boss2 ;
    int boss22;
    int boss3 ;
    int boss33;
    int boss4 ;
    int boss5 ;
    int boss6 ;
    int boss66;
    int boss7 ;
    int boss77;



    [Header("boss car data information")]
    public GameObject detailcarboss1; /// boss1 detail information
    public GameObject detailcarboss2; /// boss2 detail information
    public GameObject detailcarboss3; /// boss3 detail information
    public GameObject detailcarboss4; /// boss4 detail information
    public GameObject detailcarboss5; /// boss5 detail information
    public GameObject detailcarboss6; /// boss6 detail information
    public GameObject detailcarboss7; /// boss7 detail information





    void Start()
    {
        // GetInt returns 0 for a missing key, and 0 matches no unlock code, so on a fresh save
        // every boss stays locked.
        boss1 = PlayerPrefs.GetInt("boss1car");
        boss11 = PlayerPrefs.GetInt("boss11car");

        boss2 = PlayerPrefs.GetInt("boss2car");
        boss22 = PlayerPrefs.GetInt("boss22car");

        boss3 = PlayerPrefs.GetInt("boss3car");
        boss33 = PlayerPrefs.GetInt("boss33car");

        boss4 = PlayerPrefs.GetInt("boss4car");

        boss5 = PlayerPrefs.GetInt("boss5car");

        boss6 = PlayerPrefs.GetInt("boss6car");
        boss66 = PlayerPrefs.GetInt("boss66car");

        boss7 = PlayerPrefs.GetInt("boss7car");
        boss77 = PlayerPrefs.GetInt("boss77car");
    }

    // Update is called once per frame
    void Update ()
    {
        // Boss 1 unlocks only when both keys hold their codes, boss1car = 1 and boss11car = 11;
        // either one alone leaves it locked. Bosses 2, 3, 6 and 7 follow the same pattern with
        // their own numbers.
        if(boss1 == 1 && boss11 == 11)
        {
            detailcarboss1.SetActive(false);
            boss1carSelectionButton.SetActive(true);
            boss1lockbutton.SetActive(false);
            bosscartext1.SetActive(false);
        }

        if (boss2 == 2 && boss22 == 22)
        {
            detailcarboss2.SetActive(false);
            boss2carSelectionButton.SetActive(true);
            boss2lockbutton.SetActive(false);
            bosscartext2.SetActive(false);
        }

        if (boss3 == 3 && boss33 == 33)
        {
            detailcarboss3.SetActive(false);
            boss3carSelectionButton.SetActive(true);
            boss3lockbutton.SetActive(false);
            bosscartext3.SetActive(false);
        }

        // Bosses 4 and 5 need just one key, equal to the boss number.
        if (boss4 == 4 )
        {
            detailcarboss4.SetActive(false);
            boss4carSelectionButton.SetActive(true);
            boss4lockbutton.SetActive(false);
            bosscartext4.SetActive(false);
        }

        if (boss5 == 5 )
        {
            detailcarboss5.SetActive(false);
            boss5carSelectionButton.SetActive(true);
            boss5lockbutton.SetActive(false);
            bosscartext5.SetActive(false);
        }

        // Bosses 6 and 7 have no text object, so only three objects change for them.
        if (boss6 == 6 && boss66 == 66)
        {
            detailcarboss6.SetActive(false);
            boss6carSelectionButton.SetActive(true);
            boss6lockbutton.SetActive(false);
        }

        if (boss7 == 7 && boss77 == 77)
        {
            detailcarboss7.SetActive(false);
            boss7carSelectionButton.SetActive(true);
            boss7lockbutton.SetActive(false);
        }

    }
}
