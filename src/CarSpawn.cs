/*
 * Spawns the player's chosen car at this object's position and rotation when the scene starts. The
 * choice is read from PlayerPrefs once in Start and mapped through a switch onto one of twenty
 * prefab fields. Values 1 to 20 each instantiate exactly one car.
 */
using UnityEngine;

public class CarSpawn : MonoBehaviour {

	/// <summary>
	/// Prefabs indexed by selection number: carN is used when the stored selection is N.
	/// </summary>
	public GameObject car1,car2,car3,car4,car5,car6,car7,car8,car9,car10,
	car11,car12,car13,car14,car15,car16,car17,car18,car19,car20;
	int carSelectionPlayer;
	// Use this for initialization
	void Start () {
		// A missing key reads as 0. Zero, or any value outside 1 to 20, matches no case, so no car
		// is spawned. For example, a stored 7 instantiates car7.
		carSelectionPlayer = PlayerPrefs.GetInt ("PlayercarSelect");
		switch(carSelectionPlayer)
		{
		case 1:
			Instantiate (car1, transform.position,transform.rotation);
			break;
		case 2:
			Instantiate (car2, transform.position,transform.rotation);
			break;
		case 3: 
			Instantiate (car3, transform.position,transform.rotation);
			break;
		case 4:
			Instantiate (car4, transform.position,transform.rotation);
			break;
		case 5:
			Instantiate (car5, transform.position,transform.rotation);
			break;
		case 6:
			Instantiate (car6, transform.position,transform.rotation);
			break;
		case 7:
			Instantiate (car7, transform.position,transform.rotation);
			break;
		case 8:
			Instantiate (car8, transform.position,transform.rotation);
			break;
		case 9:
			Instantiate (car9, transform.position,transform.rotation);
			break;
		case 10:
			Instantiate (car10, transform.position,transform.rotation);
			break;
		case 11:
			Instantiate (car11, transform.position,transform.rotation);
			break;
		case 12:
			Instantiate (car12, transform.position,transform.rotation);
			break;
		case 13:
			Instantiate (car13, transform.position,transform.rotation);
			break;
		case 14:
			Instantiate (car14, transform.position,transform.rotation);
			break;
		case 15:
			Instantiate (car15, transform.position,transform.rotation);
			break;
		case 16:
			Instantiate (car16, transform.position,transform.rotation);
			break;
		case 17:
			Instantiate (car17, transform.position,transform.rotation);
			break;
		case 18:
			Instantiate (car18, transform.position,transform.rotation);
			break;
		case 19:
			Instantiate (car19, transform.position,transform.rotation);
			break;
		case 20:
			Instantiate (car20, transform.position,transform.rotation);
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
