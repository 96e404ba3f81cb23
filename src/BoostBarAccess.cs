/*
 * Attaches to an object but does nothing, since both Unity callbacks are empty.
 */
using UnityEngine;
using UnityEngine.UI;


public class BoostBarAccess : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
