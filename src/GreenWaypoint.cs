/*
 * On the green course, a Player or EnemyCar entering the trigger reports once to the manager,
 * then trig blocks repeats until TrigMention clears it after 45 seconds.
 */
using UnityEngine;

public class GreenWaypoint : MonoBehaviour
{
    public GreenGameManager positionManager;
    bool trig;

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" || other.tag == "EnemyCar")
        {
            if (!trig)
            {
                positionManager.CalltheGreenTrigger();
                trig = true;
                Invoke("TrigMention", 45);
            }
        }
    }
    void TrigMention()
    {
        trig = false;
    }

}
