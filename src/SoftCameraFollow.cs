/*
 * Each physics step, places this object above target at its own height, looking down and turned to
 * the target's heading.
 */
using UnityEngine;

public class SoftCameraFollow : MonoBehaviour
{
    public Transform target;

  void FixedUpdate()
    {
        Vector3 newCameraPosition = target.position;
        newCameraPosition.y = transform.position.y;
        transform.position = newCameraPosition;

        transform.rotation = Quaternion.Euler(90f, target.eulerAngles.y,0);
    }
}
