/*
 * Notifies the city race manager through CalltheTrigger when a Player or EnemyCar enters, at most
 * once per 45 seconds, until TrigMention unlocks it.
 */
using UnityEngine;

public class CityWaypoint : MonoBehaviour
{
    public CityGameManager positionManager;
    bool trig;

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" || other.tag == "EnemyCar")
        {
            if (!trig)
            {
                positionManager.CalltheTrigger();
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
