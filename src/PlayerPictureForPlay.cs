/*
 * Shows the player's chosen avatar and profile name on the match screens. Update reads "Picture"
 * (1–5) and enables the matching image in each of three groups: six-player, four-player and boss
 * level. It then calls BossPicture and copies "ProfileName" into three labels. BossPicture reads
 * "PlayerStage" and turns on one of five boss images, using the sub-stage codes that
 * CarrerButtonAccess writes.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerPictureForPlay : MonoBehaviour
{
    /// <summary>
    /// Starts false and no method here sets it, so the Update block runs every frame.
    /// </summary>
    bool checkin;
    int gamestage;
    [Header("BossPicture holder")]
    public GameObject boss1, boss2, boss3, boss4, boss5;
    private int pictureNUmber;
    [Header("First 6 Player")]
    public GameObject Mainpicture1;
    public GameObject Mainpicture2;
    public GameObject Mainpicture3;
    public GameObject Mainpicture4;
    public GameObject Mainpicture5;
    string CheckName;
    public Text Namedisplay;
    [Header("First 4 Player")]
    public GameObject secondlevelpicture1;
    public GameObject secondlevelpicture2;
    public GameObject secondlevelpicture3;
    public GameObject secondlevelpicture4;
    public GameObject secondlevelpicture5;
    public Text SecondlevelPlayerName;

    [Header("Boss level")]
    public GameObject Bosslevel1;
    public GameObject Bosslevel2;
    public GameObject Bosslevel3;
    public GameObject Bosslevel4;
    public GameObject Bosslevel5;
    public Text BosslevelNamedisplay;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (checkin == false)
        {
            // A value outside 1–5, including 0 when the key is missing, matches no case and leaves
            // all fifteen images as they were.
            pictureNUmber = PlayerPrefs.GetInt("Picture");
            switch (pictureNUmber)
            {
                // Case n turns on image n in each of the three groups and turns off the other four
                // in each. Picture 3, for example, enables Mainpicture3, Bosslevel3 and
                // secondlevelpicture3.
                case 1:
                    Mainpicture1.SetActive(true);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive(false);
                    Mainpicture5.SetActive(false);

                    Bosslevel1.SetActive(true);
                    Bosslevel2.SetActive(false);
                    Bosslevel3.SetActive(false);
                    Bosslevel4.SetActive(false);
                    Bosslevel5.SetActive(false);

                    secondlevelpicture1.SetActive(true);
                    secondlevelpicture2.SetActive(false);
                    secondlevelpicture3.SetActive(false);
                    secondlevelpicture4.SetActive(false);
                    secondlevelpicture5.SetActive(false);
                    break;
                case 2:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(true);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive(false);
                    Mainpicture5.SetActive(false);

                    Bosslevel1.SetActive(false);
                    Bosslevel2.SetActive(true);
                    Bosslevel3.SetActive(false);
                    Bosslevel4.SetActive(false);
                    Bosslevel5.SetActive(false);

                    secondlevelpicture1.SetActive(false);
                    secondlevelpicture2.SetActive(true);
                    secondlevelpicture3.SetActive(false);
                    secondlevelpicture4.SetActive(false);
                    secondlevelpicture5.SetActive(false);
                    break;
                case 3:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(true);
                    Mainpicture4.SetActive(false);
                    Mainpicture5.SetActive(false);

                    Bosslevel1.SetActive(false);
                    Bosslevel2.SetActive(false);
                    Bosslevel3.SetActive(true);
                    Bosslevel4.SetActive(false);
                    Bosslevel5.SetActive(false);

                    secondlevelpicture1.SetActive(false);
                    secondlevelpicture2.SetActive(false);
                    secondlevelpicture3.SetActive(true);
                    secondlevelpicture4.SetActive(false);
                    secondlevelpicture5.SetActive(false);
                    break;
                case 4:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive(true);
                    Mainpicture5.SetActive(false);

                    Bosslevel1.SetActive(false);
                    Bosslevel2.SetActive(false);
                    Bosslevel3.SetActive(false);
                    Bosslevel4.SetActive(true);
                    Bosslevel5.SetActive(false);

                    secondlevelpicture1.SetActive(false);
                    secondlevelpicture2.SetActive(false);
                    secondlevelpicture3.SetActive(false);
                    secondlevelpicture4.SetActive(true);
                    secondlevelpicture5.SetActive(false);
                    break;

                case 5:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive(false);
                    Mainpicture5.SetActive(true);

                    Bosslevel1.SetActive(false);
                    Bosslevel2.SetActive(false);
                    Bosslevel3.SetActive(false);
                    Bosslevel4.SetActive(false);
                    Bosslevel5.SetActive(true);

                    secondlevelpicture1.SetActive(false);
                    secondlevelpicture2.SetActive(false);
                    secondlevelpicture3.SetActive(false);
                    secondlevelpicture4.SetActive(false);
                    secondlevelpicture5.SetActive(true);
                    break;
            }
            // Runs after the avatar switch on every pass, so the boss image follows any change to
            // "PlayerStage" by the next frame.
            BossPicture();
            // A missing name key yields an empty string, which blanks all three labels.
            CheckName = PlayerPrefs.GetString("ProfileName");
            Namedisplay.text = CheckName;
            BosslevelNamedisplay.text = CheckName;
            SecondlevelPlayerName.text = CheckName;
        }
    }

    public void BossPicture()
    {
        // The checks are separate ifs, but the code lists do not overlap, so at most one branch
        // runs. An ordinary stage code such as 5 matches none and leaves the boss images
        // unchanged.
        gamestage = PlayerPrefs.GetInt("PlayerStage");
        if (gamestage == 41 || gamestage == 42)
        {
            boss1.SetActive(true);
            boss2.SetActive(false);
            boss4.SetActive(false);
            boss3.SetActive(false);
            boss5.SetActive(false);
        }
        if (gamestage == 81 || gamestage == 82)
        {
            boss1.SetActive(false);
            boss2.SetActive(true);
            boss4.SetActive(false);
            boss3.SetActive(false);
            boss5.SetActive(false);
        }
        // Codes 121/122 enable the boss4 field and 161/162 enable boss3. The third and fourth
        // career bosses therefore map to these two fields in that crossed order.
        if (gamestage == 121 || gamestage == 122)
        {
            boss1.SetActive(false);
            boss2.SetActive(false);
            boss4.SetActive(true);
            boss3.SetActive(false);
            boss5.SetActive(false);
        }

        if (gamestage == 161 || gamestage == 162)
        {
            boss1.SetActive(false);
            boss2.SetActive(false);
            boss4.SetActive(false);
            boss3.SetActive(true);
            boss5.SetActive(false);
        }
        // The fifth boss has four codes, matching the four choices offered on its career panel.
        if (gamestage == 211 || gamestage == 212 || gamestage == 213 || gamestage == 214)
        {
            boss1.SetActive(false);
            boss2.SetActive(false);
            boss4.SetActive(false);
            boss3.SetActive(false);
            boss5.SetActive(true);
        }
    }
}
