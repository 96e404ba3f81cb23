using UnityEngine;

public class RaceManager : MonoBehaviour
{
    public Transform setPanel;
    private Vector3 temppos;

    // Start is called before the first frame update
    void Start()
    {
        temppos = setPanel.transform.position;
        temppos.x=5191;
        setPanel.position = temppos;
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
