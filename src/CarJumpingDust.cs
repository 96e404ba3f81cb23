using UnityEngine;

public class CarJumpingDust : MonoBehaviour {

	public Transform carTransform;
	[SerializeField]
	public GameObject dust1;
	public GameObject dust2;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (carTransform.transform.position.y>=63)
		{
			dust1.SetActive(false);
			dust2.SetActive(false);
			Invoke("BackAgainInDust",1.5f);
		}
	}

	void BackAgainInDust()
	{
		dust1.SetActive(true);
		dust2.SetActive(true);
	}
}
