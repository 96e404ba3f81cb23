/*
 * Spins its object about the local Y axis at speed degrees per second, independent of frame rate.
 */
using UnityEngine;

public class StandAndCarRotation : MonoBehaviour
{
    public float speed = 10f;
    void Update()
    {
        transform.Rotate(0, speed * Time.deltaTime, 0);
    }
}
