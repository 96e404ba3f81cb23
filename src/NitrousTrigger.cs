/*
 * Shows the boost panel and runs time at 0.2 when a Player-tagged collider enters, restoring both
 * later.
 */
using UnityEngine;

public class NitrousTrigger : MonoBehaviour {

public GameObject BoostPanel;
public GameObject BoostTriggerOff;

	// Use this for initialization
	void Start () {

		BoostPanel.SetActive(false);

	}

private void OnTriggerEnter(Collider other) {

if(other.tag=="Player"){

BoostPanel.SetActive(true);
Time.timeScale=0.2f;
// Scaled-time delay: 2 seconds at scale 0.2 lasts about 10 real seconds.
Invoke("TriggerOff",2f);
}

}

void TriggerOff()
{
BoostPanel.SetActive(false);
Time.timeScale=1f;
BoostTriggerOff.SetActive(false);

}

}
