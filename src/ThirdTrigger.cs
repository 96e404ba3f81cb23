/*
 * On each player entry, counts the pass and stores 1 or 2 under the playerTag preference. It also
 * asks the game manager to turn on the finish tag and shows only the first checkpoint menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThirdTrigger : MonoBehaviour
{
    public GameManager gamemanager;

    public GameObject _FirstTriggerMenu;

    public GameObject _SecondTriggerMenu;

    public GameObject _thirdTriggerMenu;

    int timefirst;
    // Start is called before the first frame update
    void Start()
    {
        gamemanager.GetComponent<GameManager>();
        PlayerPrefs.SetInt("playerTag", 1);
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            timefirst++;
            if (timefirst==1)
            {
                Debug.Log("firstmode1");
                PlayerPrefs.SetInt("playerTag", 1);
            }
            if (timefirst == 2)
            {
                PlayerPrefs.SetInt("playerTag", 2);
                Debug.Log("firstmode2");

            }

            gamemanager.FinishTagOn();

            _FirstTriggerMenu.SetActive(true);
            _SecondTriggerMenu.SetActive(false);
            _thirdTriggerMenu.SetActive(false);

            // Reloading from playerTag caps the count: after the second entry stores 2, each later
            // entry raises it to 3, stores nothing, and falls back to 2.
            timefirst = PlayerPrefs.GetInt("playerTag");


        }
    }
}
