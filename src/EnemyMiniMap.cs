/*
 * Each frame places this minimap icon over the followed transform at the icon's own height, facing
 * down and turned to the target's yaw.
 */
using UnityEngine;

public class EnemyMiniMap : MonoBehaviour
{
    public Transform playerFollow;
     void Update()
    {
        Vector3 newPositionminimap = playerFollow.position;
        newPositionminimap.y = transform.position.y;
        transform.position = newPositionminimap;

        transform.rotation = Quaternion.Euler(90f, playerFollow.eulerAngles.y, 0f);
    }
}
