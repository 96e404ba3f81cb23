/*
 * A trigger zone that fires on any collider entering it. It enables every listed police car
 * controller, turns on the helicopter animator and sound, starts the sound's volume sequence and
 * destroys its own object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PoliceActivation : MonoBehaviour
{
    [Header("police chopper")]
    public Animator helicoptercopper;
    public AudioSource soundheli;
    public List<RCC_CarControllerV3> policecar;
    // Start is called before the first frame update
    void Start()
    {
        helicoptercopper.enabled = false;
        soundheli.enabled = false;
    }
    private void OnTriggerEnter(Collider other)
    {
        for (int a = 0; a < policecar.Count; a++)
        {
            policecar[a].enabled = true;
        }

        // Destroy takes effect at the end of the frame, so the lines after it still execute.
        Destroy(gameObject);
        helicoptercopper.enabled = true;
        soundheli.enabled = true;
        StartCoroutine("Helicopersound");
    }
    IEnumerator Helicopersound()
    {
        // Lowers the volume to 0.3 after 38 seconds, then raises it to 0.7 after a further 10
        // seconds, 48 seconds in all.
        yield return new WaitForSeconds(38f);
        soundheli.volume = 0.3f;
        yield return new WaitForSeconds(10f);
        soundheli.volume = 0.7f;
    }
}
