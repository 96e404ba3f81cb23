using UnityEngine;

public class DestroyMaterial : MonoBehaviour
{
    public GameObject car;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    private void OnCollisionEnter(Collision collision)
    {
        if(collision.collider.tag == "Finish")
        {
            Instantiate(car, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
