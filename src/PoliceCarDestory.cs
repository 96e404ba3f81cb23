/*
 * On colliding with a collider tagged Player or Enemy, spawns car1 at this object's position and
 * rotation and destroys this object.
 */
using UnityEngine;

public class PoliceCarDestory : MonoBehaviour
{
    public GameObject car1;
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.collider.tag == "Player" || collision.collider.tag == "Enemy")
        {
            Instantiate(car1, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
