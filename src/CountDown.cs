/*
 * Runs the race start. Start holds the AI cars still and starts a coroutine that shows 3, 2 and 1
 * at 1.5-second steps. It then shows GO, re-enables every car, the lap timer and the pause button,
 * and later steps the background music volume up and down. RaceCar, invoked after half a second,
 * finds the player car and freezes it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
public class CountDown : MonoBehaviour {

public GameObject countdown3;
public GameObject countdown2;
public GameObject countdown1;
public GameObject GO;

[Header("Pause Button")]
public GameObject pausebuttonVisible;

[Header("SoundSource")]
 public AudioSource soundsource;
 public AudioSource go321;

public GameObject Cameranormal;
public GameObject timeMaterial;
public GameObject lapTimer;

	public GameObject Playercarmotion;

	public List<RCC_AICarController> controlcar;

// Use this for initialization
	void Start () {
	Cameranormal.SetActive(true);
	pausebuttonVisible.SetActive(false);
	
	soundsource.enabled=false;

	timeMaterial.SetActive(false);
	GO.SetActive(false);
// RaceCar fires at 0.5 s, well before the countdown ends at 6 s (four 1.5 s waits), so
// Playercarmotion is set before the coroutine re-enables its controller.
Invoke("RaceCar",0.5f);
for(var i=0;i<controlcar.Count;i++)
{
controlcar[i].enabled=false;
}
	lapTimer.SetActive(false);
		StartCoroutine(CountStart());
		
	}
	public void RaceCar()
	{
		Playercarmotion=GameObject.Find("Car1(Clone)");
Playercarmotion.GetComponent<RCC_CarControllerV3>().enabled=false;

Cameranormal.SetActive(false);
	
	}
	IEnumerator  CountStart()
	{
	go321.enabled=true;
	go321.volume=0f;

		yield return new WaitForSeconds(1.5f);
			go321.volume=1f;
		
		countdown3.SetActive(true);
			yield return new WaitForSeconds(1.5f);
			
			countdown3.SetActive(false);
			countdown2.SetActive(true);
			yield return new WaitForSeconds(1.5f);
			
			countdown2.SetActive(false);
			countdown1.SetActive(true);
			yield return new WaitForSeconds(1.5f);
			
				GO.SetActive(true);
				pausebuttonVisible.SetActive(true);
			countdown1.SetActive(false);
	
	for(var i=0;i<controlcar.Count;i++)
{
controlcar[i].enabled=true;
}
	
	Playercarmotion.GetComponent<RCC_CarControllerV3>().enabled=true;
	lapTimer.SetActive(true);
timeMaterial.SetActive(true);
		yield return new WaitForSeconds(5f);
		GO.SetActive(false);
		
	go321.enabled=false;
						// Music starts at 0.15 about 9 s after GO appears, then goes 0.3, 0.5 and
						// back to 0.3 after waits of 30, 50 and 50 seconds.
						yield return new WaitForSeconds(4f);
	soundsource.enabled=true;
	soundsource.volume=0.15f;
yield return new WaitForSeconds(30f);
	soundsource.enabled=true;
	soundsource.volume=0.3f;
yield return new WaitForSeconds(50f);
	soundsource.enabled=true;
	soundsource.volume=0.5f;
yield return new WaitForSeconds(50f);
	soundsource.enabled=true;
	soundsource.volume=0.3f;
	
	}
}
