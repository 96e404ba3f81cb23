using UnityEngine;

public class MiniCameraFollow : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject playerFollow;


    void Start()
    {
        // finds player's position
        playerFollow = GameObject.Find("Car1(Clone)");
    }

    // Update is called once per frame
    void Update()
    {
        //checking the player
        playerFollow = GameObject.Find("Car1(Clone)");
        Vector3 newCameraPosition = playerFollow.transform.position;
        newCameraPosition.y = transform.position.y;
        transform.position = newCameraPosition;

        transform.rotation = Quaternion.Euler(90f, playerFollow.transform.eulerAngles.y, 0);


    }
}
