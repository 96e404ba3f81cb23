using UnityEngine;
using UnityEngine.UI;

public class ScreenLozingForDesert : MonoBehaviour {
public GameObject dustmainPanel;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		 if(transform.position.y>=61)
		 {
		 Debug.Log("run dust particle or not ");
		 dustmainPanel.SetActive(true);
		 Invoke("DustShowPanel",5f);
		 }
	}
	void DustShowPanel()
	{
	dustmainPanel.SetActive(false);
	}
}
