/*
 * When the player enters, only the third checkpoint menu is shown and the first and second are
 * hidden.
 */
using UnityEngine;

public class SecondTrigger : MonoBehaviour
{
    public GameObject _FirstTriggerMenu;

    public GameObject _SecondTriggerMenu;

    public GameObject _thirdTriggerMenu;
    void OnTriggerEnter(Collider other)
    {
        if (other.tag=="Player")
        {

            _thirdTriggerMenu.SetActive(true);
            _FirstTriggerMenu.SetActive(false);
            _SecondTriggerMenu.SetActive(false);
        }
    }
}
