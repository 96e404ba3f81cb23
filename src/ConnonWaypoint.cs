/*
 * Applies the same passing check to the cannon course: the first Player or EnemyCar to enter calls
 * CalltheTrigger, and Invoke re-arms the waypoint 45 seconds later.
 */
using UnityEngine;

public class ConnonWaypoint : MonoBehaviour
{
    public CannonGameManager positionManager;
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
