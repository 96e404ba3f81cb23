/*
 * Tracks the player's laps at this trigger and updates the lap text. On each entry it hides the
 * first menu and shows the second. Start stores 1 under playerTag and shows only the second menu.
 * The first Player entry stores 2 under whatisPOsition. The second entry stores 2 under playerTag,
 * calls WinTheGame and swaps the race sound for the finishing sound.
 */
using UnityEngine;
using UnityEngine.UI;
public class DesertLevelTrigger1 : MonoBehaviour
{

    public GameManager gamemanager;
    public GameObject _FirstTriggerMenu;
    public GameObject _SecondTriggerMenu;
    public GameObject _thirdTriggerMenu;
    public Text lap;
    public GameObject FinishGameEnd;
    [Header("stopsound")]
    public AudioSource stopgamesound;
    [Header("Finishing sound")]
    public AudioSource FinishingSound;
    /// <summary>
    /// Starts at 1, so the first crossing shows lap 2 and the second crossing reaches 3 and
    /// finishes.
    /// </summary>
    int lapcount =1;
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.SetInt("playerTag", 1);
        _FirstTriggerMenu.SetActive(false);
        _SecondTriggerMenu.SetActive(true);
        _thirdTriggerMenu.SetActive(false);
        FinishGameEnd.SetActive(false);
        
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            lapcount++;
            lap.text = lapcount.ToString();
            _FirstTriggerMenu.SetActive(false);
            _SecondTriggerMenu.SetActive(true);
            if(lapcount ==2)
            {
                PlayerPrefs.SetInt("whatisPOsition", 2);
            }

            if(lapcount == 3)
            {
                PlayerPrefs.SetInt("playerTag", 2);
                // Replaces the 3 written just above, so the lap text stays at 2 once the race is
                // won.
                lap.text = 2.ToString();
                gamemanager.WinTheGame();
                FinishingSound.enabled = true;
                stopgamesound.enabled = false;
            }
            
           
        }
    }
    public void FinishShow()
    {
        FinishGameEnd.SetActive(true);
        Debug.Log("working batch");
    }

    public void ShowLap()
    {
        
        
    }
}
