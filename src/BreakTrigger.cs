/*
 * Pops up a panel and slows the game to a fifth of normal speed when a Player-tagged collider
 * enters.
 */
using UnityEngine;

public class BreakTrigger : MonoBehaviour {

public GameObject BreakPanel;
public GameObject breakTriggerOff;
	// Use this for initialization
	void Start () {

		BreakPanel.SetActive(false);

	}

private void OnTriggerEnter(Collider other) {

if(other.tag=="Player"){
BreakPanel.SetActive(true);
Time.timeScale=0.2f;
// At scale 0.2 this 2-second delay lasts about 10 real seconds.
Invoke("TriggerOff",2f);

}

}

void TriggerOff()
{
BreakPanel.SetActive(false);
Time.timeScale=1f;
breakTriggerOff.SetActive(false);

}

}
