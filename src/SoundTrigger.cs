/*
 * On Player entry, plays the walkie-talkie source, switches to the siren after 5 seconds, then
 * turns the siren off 10 seconds later.
 */
using UnityEngine;

public class SoundTrigger : MonoBehaviour {
public AudioSource PoliceWalkieTalkie;
public AudioSource PoliceSiren;

private void OnTriggerEnter(Collider other) {

if(other.tag=="Player"){

PoliceWalkieTalkie.enabled=true;
Invoke("Police",5f);

}

}
public void Police()
{
PoliceWalkieTalkie.enabled=false;
PoliceSiren.enabled=true;
Invoke("Policesiren",10f);

}
public void Policesiren()
{
PoliceSiren.enabled=false;
}
}
