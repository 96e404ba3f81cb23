/*
 * When an object tagged Player enters, shows the third trigger menu and hides the first and
 * second.
 */
using UnityEngine;

public class DesertLevelTrigger2 : MonoBehaviour
{ 
    public GameObject _FirstTriggerMenu;
    public GameObject _SecondTriggerMenu;
    public GameObject _thirdTriggerMenu;
    
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            _thirdTriggerMenu.SetActive(true);
            _FirstTriggerMenu.SetActive(false);
            _SecondTriggerMenu.SetActive(false);
            
        }
    }
}
