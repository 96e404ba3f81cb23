/*
 * Shows a panel and slows time when a Player-tagged collider enters, then restores both.
 */
using UnityEngine;

public class AccelatorTrigger : MonoBehaviour {

public GameObject accelatorPanel;
public GameObject accelatorTriggeroff;

	// Use this for initialization
	void Start () {

		accelatorPanel.SetActive(false);

	}

private void OnTriggerEnter(Collider other) {

if(other.tag=="Player"){
accelatorPanel.SetActive(true);
Time.timeScale=0.2f;
// Invoke runs on scaled time, so at 0.2 this waits about 10 real seconds.
Invoke("TriggerOff",2f);

}

}

void TriggerOff()
{
accelatorPanel.SetActive(false);
Time.timeScale=1f;
accelatorTriggeroff.SetActive(false);

}

}
