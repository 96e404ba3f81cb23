/*
 * Shows the steering panel in slow motion when the player enters, then restores normal speed and
 * disables steeringTriggerOff.
 */
using UnityEngine;

public class SteeringTrigger : MonoBehaviour
{
    public GameObject steeringPanel;

    public GameObject steeringTriggerOff;

    // Start is called before the first frame update
    void Start()
    {
        steeringPanel.SetActive(false);
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag=="Player")
        {
            steeringPanel.SetActive(true);

            Time.timeScale = 0.2f;
            // Invoke runs on scaled time, so at 0.2 this 2-second delay takes about 10 real
            // seconds.
            Invoke("TriggerOff", 2f);

        }
    }
    void TriggerOff()
    {
        steeringPanel.SetActive(false);
        Time.timeScale = 1f;
        steeringTriggerOff.SetActive(false);

    }

}
