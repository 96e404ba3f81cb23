/*
 * Each frame, sets this object's yaw to the car's yaw plus 180 degrees, with a fixed 5-degree
 * pitch and zero roll.
 */
using UnityEngine;

public class FrontCameraFix : MonoBehaviour
{
    public GameObject thecar;

    public float carX;
    public float carY;
    public float carZ;

    void Update()
    {

        carX = thecar.transform.eulerAngles.x;
        carY = thecar.transform.eulerAngles.y;
        carZ = thecar.transform.eulerAngles.z;
        transform.eulerAngles = new Vector3(carX - carX + 5, 180 + carY, carZ - carZ);
    }
}
