/*
 * Counts laps for the car tagged EnemyCar: the trigger point activates 25 seconds after start,
 * switches off on each entry, and reactivates 60 seconds later.
 */
using UnityEngine;

public class AITrigger : MonoBehaviour
{
    public GameManager gamemanager;

    int lapCount;

    public GameObject AiTriggerpoint;
    // Start is called before the first frame update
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
    void OnTriggerEnter(Collider other)
    {
        Debug.Log(other.tag);
        if (other.tag=="EnemyCar")
        {
            AiTriggerpoint.SetActive(false);
            lapCount++;
            Debug.Log(lapCount);
            // Because lapCount starts at 1, the first counted entry makes it 2 and ends the game.
            if (lapCount==2)
            {
                gamemanager.GameEnding();
            }
            Invoke("TriggerPoint", 60f);
        }
    }
}
