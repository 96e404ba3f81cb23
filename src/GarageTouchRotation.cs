/*
 * Orbits the camera around a target with one-finger drags: touch movement builds up yaw and pitch,
 * pitch is clamped, and each LateUpdate places the camera at the rotated offset from the target.
 */
using UnityEngine;

public class GarageTouchRotation : MonoBehaviour
{

    public Transform target;
    float x;
    float y;
    public float minx;
    public float distance = 10.0f;
	public float xSpeed = 250.0f;
	public float ySpeed = 120.0f;

	public float yMinLimit = -20;
    public float yMaxLimit = 80;
    void Start()
    {
        Vector3 angle = this.transform.eulerAngles;
        x = angle.y;
        y = angle.x;
    }

    void LateUpdate()
    {
        if (target )
        {
  
            if (Input.touchCount == 1)
            {
                x += Input.GetTouch(0).deltaPosition.x * Time.deltaTime;
                y += Input.GetTouch(0).deltaPosition.y * Time.deltaTime;
            }
            y = ClampAngle(y, yMinLimit, yMaxLimit);
            // Yaw is applied at twice the accumulated value. A 50-pixel drag in a 0.02 s frame
            // adds 1 to x and turns the camera 2 degrees.
            Quaternion rotation = Quaternion.Euler(y, x * 2, 0);
            Vector3 position = rotation * new Vector3(minx, 0.0f, -distance) + target.position;

            transform.rotation = rotation;
            transform.position = position;
            
        }
    }
    static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360)
            angle += 360;
        if (angle > 360)
            angle -= 360;
        return Mathf.Clamp(angle, min, max);
    }
}
