/*
 * Each frame copies the car's yaw onto this object's rotation and keeps pitch and roll at zero, so
 * it turns with the car's heading but stays level.
 */
using UnityEngine;

public class CarCamera : MonoBehaviour {

    public GameObject thecar;
    public float carz;
    public float cary;
    public float carx;

    // Use this for initialization
    void Start () {

     
    }
	
	// Update is called once per frame
	void Update () {
      

        carx = thecar.transform.eulerAngles.x;
       cary = thecar.transform.eulerAngles.y;
        carz = thecar.transform.eulerAngles.z;
        transform.eulerAngles = new Vector3(carx- carx, cary, carz- carz);

    }
}
