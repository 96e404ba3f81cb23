/*
 * When an object tagged Player enters, calls FinishTagOn, shows the first menu and hides the other
 * two. The menus cycle second, third, first across the three trigger scripts.
 */
using UnityEngine;
using UnityEngine.UI;

public class DesertLevelTrigger3 : MonoBehaviour
{
    public GameManager gamemanager;
    public GameObject _FirstTriggerMenu;
    public GameObject _SecondTriggerMenu;
    public GameObject _thirdTriggerMenu;

    // Start is called before the first frame update
    void Start()
    {
        gamemanager.GetComponent<GameManager>();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            gamemanager.FinishTagOn();
            _FirstTriggerMenu.SetActive(true);
            _SecondTriggerMenu.SetActive(false);
            _thirdTriggerMenu.SetActive(false);
            

        }
    }
}
