using UnityEngine;

public class NumberMove : MonoBehaviour
{
    // make it serializable so you can see it in the editor
    [SerializeField] 
    float speed = 50f;

    void Update()
    {
        transform.Rotate(0, speed * Time.deltaTime, 0);
    }

}
