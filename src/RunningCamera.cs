using UnityEngine;

public class RunningCamera : MonoBehaviour
{
    
    
    [SerializeField] 
    public float speed;
    public Rigidbody rb;

    // Update is called once per frame
    void FixedUpdate()
    {
        //running camera with the speed definition
        rb.AddForce(0f,0f,speed*Time.deltaTime);
    }
}
