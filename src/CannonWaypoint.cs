/*
 * Calls CalltheTrigger on the assigned manager when a Player or EnemyCar enters this trigger.
 */
using UnityEngine;

public class CannonWaypoint : MonoBehaviour
{
    public DocYardGameManager positionManager;
    bool trig;

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" || other.tag == "EnemyCar")
        {
            // The lock is per waypoint: one car reports, then entries from any car are ignored for
            // 45 seconds.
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
