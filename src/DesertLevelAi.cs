/*
 * Counts laps for cars tagged EnemyCar that enter this trigger, using a separate trigger point
 * object that starts hidden, reappears after 25 seconds, and after each pass hides again for 35
 * seconds. The second pass stores 1 under whatisPOsition. The third pass ends the game and
 * switches from the race sound to the finishing sound.
 */
using UnityEngine;

public class DesertLevelAi : MonoBehaviour
{
    public GameManager gamemanager;
    public GameObject AiTriggerpoint;
    int lapCount = 0;

    [Header("sound ")]
    public AudioSource gamesound;
    public AudioSource FiniishingSound;

    void Start()
    {
        lapCount = 1;
        AiTriggerpoint.SetActive(false);
        Invoke("TriggerPoint", 25f);
    }
    void TriggerPoint()
    {
        AiTriggerpoint.SetActive(true);
    }
    private void OnTriggerEnter(Collider other)
    {
        if(other.tag == "EnemyCar")
        {
            AiTriggerpoint.SetActive(false);
            // The count starts at 1, so the first pass makes it 2 and the second pass makes it 3.
            lapCount++;
            if (lapCount == 2)
            {
                PlayerPrefs.SetInt("whatisPOsition", 1);
            }

            if (lapCount == 3)
            {

                gamemanager.GameEnding();
                FiniishingSound.enabled = true;
                gamesound.enabled = false;
            }
            Invoke("TriggerPoint", 35f);



        }
    }
}
