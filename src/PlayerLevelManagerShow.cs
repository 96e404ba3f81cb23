/*
 * Keeps the menu's money label and level badge in step with PlayerPrefs each frame and opens the
 * shop scene. The level is read once in Start from PlayerLevel and compared with a saved mark
 * under PlayersaveLevel. The higher of the two, if it is 2 to 5, picks which one of five level
 * objects is active and is written back, so the shown level never goes down. ShoppanelAccess
 * records PlayerSide as 2 before loading SHOP.
 */
using UnityEngine;
using UnityEngine.UI;
using  UnityEngine.SceneManagement;
public class PlayerLevelManagerShow : MonoBehaviour
{
    private int CollectionMoney;

    public Text MoneyDisplay;
    private int levelNumber;
    private int levelsavenumber;
    public GameObject Number1level;
    public GameObject Number2level;
    public GameObject Number3level;
    public GameObject Number4level;
    public GameObject Number5level;
    // Use this for initialization

    void Start ()
    {
        // Read only here, so a PlayerLevel change made while this scene runs is not seen until the
        // scene starts again.
        levelNumber = PlayerPrefs.GetInt("PlayerLevel");
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Money is re-read every frame, so changes saved by any script show at once.
        CollectionMoney = PlayerPrefs.GetInt("PlayerMoneySave");
        MoneyDisplay.text = CollectionMoney.ToString();

        levelsavenumber = PlayerPrefs.GetInt("PlayersaveLevel");
        // For example PlayerLevel 4 with PlayersaveLevel 2 activates Number4level and stores 4;
        // next frame 4 is not above 4, so the else branch shows the same badge.
        if (levelNumber > levelsavenumber)
        {
            switch (levelNumber)
            {
                // There is no case for 1, so at level 0 or 1, or above 5, no object changes and
                // the scene's own setup of Number1level and the rest stays as it is.
                case 2:
                    Number1level.SetActive(false);
                    Number2level.SetActive(true);
                    Number3level.SetActive(false);
                    Number4level.SetActive(false);
                    Number5level.SetActive(false);
                    PlayerPrefs.SetInt("PlayersaveLevel", 2);
                    break;

                case 3:
                    Number1level.SetActive(false);
                    Number2level.SetActive(false);
                    Number3level.SetActive(true);
                    Number4level.SetActive(false);
                    Number5level.SetActive(false);
                    PlayerPrefs.SetInt("PlayersaveLevel", 3);
                    break;
                case 4:
                    Number1level.SetActive(false);
                    Number2level.SetActive(false);
                    Number3level.SetActive(false);
                    Number4level.SetActive(true);
                    Number5level.SetActive(false);
                    PlayerPrefs.SetInt("PlayersaveLevel", 4);
                    break;
                case 5:
                    Number1level.SetActive(false);
                    Number2level.SetActive(false);
                    Number3level.SetActive(false);
                    Number4level.SetActive(false);
                    Number5level.SetActive(true);
                    PlayerPrefs.SetInt("PlayersaveLevel", 5);
                    break;

            }
        }

        else
        {
            switch (levelsavenumber)
            {
                case 2:
                    Number1level.SetActive(false);
                    Number2level.SetActive(true);
                    Number3level.SetActive(false);
                    Number4level.SetActive(false);
                    Number5level.SetActive(false);
                    PlayerPrefs.SetInt("PlayersaveLevel", 2);
                    break;

                case 3:
                    Number1level.SetActive(false);
                    Number2level.SetActive(false);
                    Number3level.SetActive(true);
                    Number4level.SetActive(false);
                    Number5level.SetActive(false);
                    PlayerPrefs.SetInt("PlayersaveLevel", 3);
                    break;
                case 4:
                    Number1level.SetActive(false);
                    Number2level.SetActive(false);
                    Number3level.SetActive(false);
                    Number4level.SetActive(true);
                    Number5level.SetActive(false);
                    PlayerPrefs.SetInt("PlayersaveLevel", 4);
                    break;
                case 5:
                    Number1level.SetActive(false);
                    Number2level.SetActive(false);
                    Number3level.SetActive(false);
                    Number4level.SetActive(false);
                    Number5level.SetActive(true);
                    PlayerPrefs.SetInt("PlayersaveLevel", 5);
                    break;

            }
        }

    }
    public void ShoppanelAccess()
    {
        PlayerPrefs.SetInt("PlayerSide", 2);
        SceneManager.LoadScene("SHOP");
    }
}
