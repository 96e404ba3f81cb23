/*
 * Switches the player's view to an effect camera and halves game speed for a moment after hitting
 * a police or enemy car, then restores both; the RCCCamera object found by name in Start is
 * enabled 0.5 s later.
 */
using UnityEngine;

public class OnPlayerColliderEfffect : MonoBehaviour
{
    public GameObject RccCameraeffect;
    public GameObject cameraFx;
    // Use this for initialization
    void Start ()
    {
        RccCameraeffect = GameObject.Find("RCCCamera");
        RccCameraeffect.SetActive(false);
        cameraFx.SetActive(false);
        Invoke("Section",0.5f);
	}
    void Section()
    {
        RccCameraeffect.SetActive(true);
    }
    void OnCollisionEnter(Collision collision)
    {
        if (collision.collider.tag == "Police")
        {
            RccCameraeffect.SetActive(false);
            cameraFx.SetActive(true);
            Time.timeScale = 0.5f;
            // Invoke counts scaled time, so at a time scale of 0.5 this 1 s delay lasts about 2
            // real seconds, and the enemy-car delay of 0.5 s about 1.
            Invoke("ResetCameraAng",1f);
        }
        if (collision.collider.tag == "EnemyCar")
        {
            Time.timeScale = 0.5f;
            RccCameraeffect.SetActive(false);
            cameraFx.SetActive(true);
            Invoke("ResetCameraAng", 0.5f);
        }
    }

    public void ResetCameraAng()
    {
        Time.timeScale = 1f;
        RccCameraeffect.SetActive(true);
        cameraFx.SetActive(false);
    }
}
