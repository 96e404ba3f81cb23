/*
 * Handles race placement for one stage: it picks which opponents appear, then repeatedly ranks
 * every racer by distance to the current waypoint and moves UI markers to match. Start reads the
 * stage number. For stages 10 and 19 it enables three opponents and records four marker slots; for
 * stage 121 it enables one boss and records two. CalltheTrigger advances the shared waypoint
 * index, and PlayerCarForPOsition finds the player car two seconds after start. PositionForwin,
 * scheduled from Update, uses both to rank the racers.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CityGameManager : MonoBehaviour {

	/// <summary>
	/// Read once in Start. Only 10, 19 and 121 select a setup. For any other value the slots stay
	/// zero vectors and only the player's distance is computed.
	/// </summary>
	int stageNumber;
	//enemy
	public GameObject car1;
	public GameObject car2;
	public GameObject car3;
	public GameObject car1Map;
	public GameObject car2Map;
	public GameObject car3Map;
	public GameObject FirstBossCar;
	public GameObject firstBossCarMap;
	public List<GameObject> waypoint;
	/// <summary>
	/// Index into waypoint of the waypoint that all distances are measured against. It wraps back
	/// to 0 after the last one.
	/// </summary>
	public int number;
	GameObject waypointlog;
	[Header("positioning")]
	public GameObject Playercar;
	public float enemy1distance;
	public float enemy2distance;
	public float enemy3distance;
	public float bossdistance;
	public Text position;//your position in 1/4
	public Text allplayerposition;//all players position
	public float distanceofPlayercar;
	[Header("For position 4 bossplayer")]
	public GameObject FourBossplayerPosition;
	public RectTransform ForbossPlayer;
	public RectTransform Forboss1position;
	public RectTransform Forboss2position;
	public RectTransform Forboss3position;
	[Header("For position stage bossplayer")]
	public GameObject stageBossplayerPosition;
	public RectTransform ForbossPlayerFinal;
	public RectTransform Forboss1positionFinal;
	/// <summary>
	/// Screen slots captured in Start from the markers' starting positions, with position1 as first
	/// place. Markers are later moved between these slots, so the slots have to be read before any
	/// ranking runs.
	/// </summary>
	Vector3 position1,position2,position3,position4;

	void PlayerCarForPOsition()
	{
		// Finds the car by its instantiated name, which Unity forms by adding (Clone) to the
		// prefab name. Start delays this call with Invoke, so Playercar stays unset for the first
		// two seconds.
		Playercar = GameObject.Find ("Car1(Clone)");
	}
	//for way point distance
	public void CalltheTrigger()
	{
		// With 5 waypoints, number goes 3, 4, then back to 0 instead of 5, so it stays a valid
		// index.
		number++;
		if (number == waypoint.Count)
			number = 0;
	}
	void Start () {
		Invoke ("PlayerCarForPOsition",2f);
		//positioning
		stageNumber = PlayerPrefs.GetInt("PlayerStage");

		if (stageNumber == 10) {
			FourBossplayerPosition.SetActive (true);
			stageBossplayerPosition.SetActive (false);

			// The markers' starting positions become the rank slots, in the order player, opponent
			// 1, opponent 2, opponent 3.
			position1 = ForbossPlayer.position;
			position2 = Forboss1position.position;
			position3 = Forboss2position.position;
			position4 = Forboss3position.position;
		
			car1.SetActive (true);
			car2.SetActive (true);
			car3.SetActive (true);
			car1Map.SetActive (true);
			car2Map.SetActive (true);
			car3Map.SetActive (true);
			FirstBossCar.SetActive (false);
			firstBossCarMap.SetActive (false);
			allplayerposition.text = "4";
		}
		if(stageNumber == 19)
		{
			FourBossplayerPosition.SetActive (true);
			stageBossplayerPosition.SetActive (false);

			position1 = ForbossPlayer.position;
			position2 = Forboss1position.position;
			position3 = Forboss2position.position;
			position4 = Forboss3position.position;
			allplayerposition.text = "4";
			car1.SetActive (true);
			car2.SetActive (true);
			car3.SetActive (true);
			car1Map.SetActive (true);
			car2Map.SetActive (true);
			car3Map.SetActive (true);
			FirstBossCar.SetActive (false);
			firstBossCarMap.SetActive (false);
		}

		if (stageNumber == 121)
		{
			FourBossplayerPosition.SetActive (false);
			stageBossplayerPosition.SetActive (true);
			allplayerposition.text = "2";
			position1 = ForbossPlayerFinal.position;
			position2 = Forboss1positionFinal.position;
			car1.SetActive (false);
			car2.SetActive (false);
			car3.SetActive (false);
			car1Map.SetActive (false);
			car2Map.SetActive (false);
			car3Map.SetActive (false);
			FirstBossCar.SetActive (true);
			firstBossCarMap.SetActive (true);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Schedules a ranking pass 3 seconds ahead on every frame. Ranking therefore starts 3
		// seconds into the scene and then runs about once per frame.
		Invoke ("PositionForwin", 3f);

	}
	void PositionForwin()
	{
		for (int i = 0; i < waypoint.Count; i++) {
			waypointlog = waypoint [number];
		}
		// This is straight-line distance to the current waypoint, not distance along the track.
		distanceofPlayercar = Vector3.Distance (waypointlog.transform.position, Playercar.transform.position);
		if(stageNumber == 10 || stageNumber == 19)
		{
			enemy1distance = Vector3.Distance (waypointlog.transform.position, car1.transform.position);
			enemy2distance = Vector3.Distance (waypointlog.transform.position, car2.transform.position);
			enemy3distance = Vector3.Distance (waypointlog.transform.position, car3.transform.position);
			//this list holds every car's distance to the current way point
			List<float> sortingposition = new List<float>{ distanceofPlayercar,enemy1distance,enemy2distance,enemy3distance};
			// The sort is ascending, so index 0 is the closest racer and first place. Example:
			// player 5 and opponents 12, 3, 20 sort to 3, 5, 12, 20. The player matches at index
			// 1, the text shows 2 and the player marker moves to position2, while opponent 2's
			// marker moves to position1.
			sortingposition.Sort ();
			for(int i = 0;i<sortingposition.Count;i++)
				{
				// Floats are compared exactly against the sorted copies. If two racers share a
				// distance, both match at each tied index and both end in the later slot.
				if (distanceofPlayercar == sortingposition [i]) 
				{
					position.text = (i+1).ToString ();
					if (i == 0) {
						ForbossPlayer.position = position1;
					}
					if (i == 1) {
						ForbossPlayer.position = position2;
					}
					if (i == 2) {
						ForbossPlayer.position = position3;
					}
					if (i == 3) {
						ForbossPlayer.position = position4;
					}
				}
				if (enemy1distance == sortingposition [i])
					{
						if (i == 0) {
							Forboss1position.position = position1;
						}
						if (i == 1) {
							Forboss1position.position = position2;
						}
						if (i == 2) {
							Forboss1position.position = position3;
						}
						if (i == 3) {
							Forboss1position.position = position4;
						}
						
					}
				if (enemy2distance == sortingposition [i])
					{
						if (i == 0) {
							Forboss2position.position = position1;
						}
						if (i == 1) {
							Forboss2position.position = position2;
						}
						if (i == 2) {
							Forboss2position.position = position3;
						}
						if (i == 3) {
							Forboss2position.position = position4;
						}
						
					}
				if (enemy3distance == sortingposition [i])
					{
						if (i == 0) {
							Forboss3position.position = position1;
						}
						if (i == 1) {
							Forboss3position.position = position2;
						}
						if (i == 2) {
							Forboss3position.position = position3;
						}
						if (i == 3) {
							Forboss3position.position = position4;
						}
						
					}
				}
		
		}
		if (stageNumber == 121) {
			// Stage 121 uses the same scheme with two racers, since Start set only position1 and
			// position2 for it.
			bossdistance = Vector3.Distance (waypointlog.transform.position, FirstBossCar.transform.position);
			List<float> sortingpositionbossplayer = new List<float>{ distanceofPlayercar,bossdistance};
			sortingpositionbossplayer.Sort ();
			for(int i = 0;i<sortingpositionbossplayer.Count;i++)
			{
				if (distanceofPlayercar == sortingpositionbossplayer [i]) {
					position.text = (i+1).ToString ();
					if (i == 0) {
						ForbossPlayerFinal.position = position1;
					}
					if (i == 1) {
						ForbossPlayerFinal.position = position2;
					}
				
				}
					
				
				if (bossdistance == sortingpositionbossplayer [i])
				{
					if (i == 0) {
						Forboss1positionFinal.position = position1;
					}
					if (i == 1) {
						Forboss1positionFinal.position = position2;
					}
				
				}
			

			}
			}
		}
	public void MainMenu()
	{
		// Loads the menu scene by name. The name must match a scene in the build settings.
		SceneManager.LoadScene ("MainMenuScene");
	}
	}
