/*
 * Counts the player's passes through this trigger, writes the count to the lap text, and switches
 * the checkpoint menus from the first to the second. FinishShow reveals the finish object.
 */
using UnityEngine;
using UnityEngine.UI;
public class FirstTrigger : MonoBehaviour
{
    public GameManager gamemanager;

    public GameObject _FirstTriggerMenu;

    public GameObject _SecondTriggerMenu;

    public GameObject _thirdTriggerMenu;

    int lapcount=1;

    public Text lap;

    public GameObject FinishGameEnd;
    // Start is called before the first frame update
    void Start()
    {
       // Only the second menu starts visible, and the finish object stays hidden until FinishShow
       // is called.
       _FirstTriggerMenu.SetActive(false);
        _SecondTriggerMenu.SetActive(true);
        _thirdTriggerMenu.SetActive(false);
        FinishGameEnd.SetActive(false);
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.tag=="Player")
        {
            lapcount++;
            lap.text =lapcount.ToString();
            _FirstTriggerMenu.SetActive(false);
            _SecondTriggerMenu.SetActive(true);

            // lapcount starts at 1, so the first pass shows 2 and wins the game.
            if (lapcount==2)
            {
                gamemanager.WinTheGame();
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
