/*
 * Sets up a race from the stored stage number and keeps the player's live place on screen. Start
 * reads the PlayerPrefs key "PlayerStage". Each of stages 5, 7, 82 and 211 turns on its rival
 * cars, minimap markers and standings panel, records the starting screen positions of that panel's
 * portraits as rank slots, and sets the racer count. CalltheTrigger advances the shared waypoint
 * index. PositionForwin, scheduled from Update, ranks racers by straight-line distance to that
 * waypoint and moves each portrait to its rank's slot. Any other stage number configures and ranks
 * nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class SnowGameManager : MonoBehaviour {

/// <summary>
/// Read once in Start; selects both the setup branch and the ranking branch.
/// </summary>
int stageNumber;
public GameObject car1;
public GameObject car2;
public GameObject car3;
public GameObject car4;
public GameObject car5;
public GameObject car1Map;
public GameObject car2Map;
public GameObject car3Map;
public GameObject car4Map;
public GameObject car5map;
public GameObject FirstBossCar;
public GameObject firstBossCarMap;
public GameObject secondBosscar;
public GameObject secondBosscar2map;
/// <summary>
/// Ordered checkpoints; number picks the one every car is measured against.
/// </summary>
public List<GameObject> waypoint;
/// <summary>
/// Current waypoint index; starts at 0 and wraps back to 0 on reaching waypoint.Count.
/// </summary>
public int number;
/// <summary>
/// Target point for every distance in the current ranking pass.
/// </summary>
GameObject waypointlog;

[Header("Positioning")]
public GameObject Playercar;
/// <summary>
/// Distances to the current waypoint, refreshed on each ranking pass; a smaller value ranks ahead.
/// </summary>
public float boss1distance;
public float boss2distance;
public float enemy1distance;
public float enemy2distance;
public float enemy3distance;
public float enemy4distance;
public float enemy5distance;
public float playercardistance;
/// <summary>
/// Shows the player's current rank, written by each ranking pass.
/// </summary>
public Text position;
/// <summary>
/// Shows the racer count set in Start: 6, 4 or 2.
/// </summary>
public Text Totalposition;

[Header("For positioning material picture 6 player")]
public GameObject sixplayerPosition;
public RectTransform Insertplayerimage;
public RectTransform EnemyPlayerImage1;
public RectTransform EnemyPlayerImage2;
public RectTransform EnemyPlayerImage3;
public RectTransform EnemyPlayerImage4;
public RectTransform EnemyPlayerImage5;

[Header("For position 4 player")]
public GameObject FourplayerPosition;
public RectTransform playerpicture1pos;
public RectTransform enemyplayerImage1POs;
public RectTransform enemyplayerImage2pos;
public RectTransform enemyPlayerimage3pos;

[Header("For position FinalRace 2 bossplayer")]
public GameObject FinalBossplayerPosition;
public RectTransform FinalForbossPlayer;
public RectTransform FinalForboss1position;

[Header("For position stage bossplayer")]
public GameObject StageBossplayerPosition;
public RectTransform ForbossPlayerFinal;
public RectTransform Forboss1positionFinal;

/// <summary>
/// Rank slots for the six-racer panel and both two-racer panels; position1 is the slot for first
/// place.
/// </summary>
Vector3 position1;
Vector3 position2;
Vector3 position3;
Vector3 position4;
Vector3 position5;
Vector3 position6;
/// <summary>
/// Rank slots for the four-racer panel used in stage 7.
/// </summary>
Vector3 playerposition1;
Vector3 playerposition2;
Vector3 playerposition3;
Vector3 playerposition4;

	// Use this for initialization
	void Start () {

// The player car is looked up 2 s in, before the first ranking pass, which Update delays by 3 s.
Invoke("PlayerCarForPOsition",2f);

	stageNumber=PlayerPrefs.GetInt("PlayerStage");

	// Six racers: the player plus car1 to car5. Slots are read from the portraits' scene layout
	// here, before any ranking pass moves them.
	if(stageNumber==5)
	{
	position1=Insertplayerimage.position;
	position2=EnemyPlayerImage1.position;
	position3=EnemyPlayerImage2.position;
	position4=EnemyPlayerImage3.position;
	position5=EnemyPlayerImage4.position;
	position6=EnemyPlayerImage5.position;
	sixplayerPosition.SetActive(true);
	FourplayerPosition.SetActive(false);
	FinalBossplayerPosition.SetActive(false);
	StageBossplayerPosition.SetActive(false);
	car5.SetActive(true);
	car4.SetActive(true);
	car5map.SetActive(true);
	car4Map.SetActive(true);
	car1.SetActive(true);
	car2.SetActive(true);
	car3.SetActive(true);
	car1Map.SetActive(true);
	car2Map.SetActive(true);
	car3Map.SetActive(true);
	FirstBossCar.SetActive(false);
	firstBossCarMap.SetActive(false);
	// Total shown beside the player's rank, e.g. 3 of 6.
	Totalposition.text=6.ToString();
	}

	// Four racers: the player plus car1 to car3; the fourth and fifth rivals and both bosses are
	// hidden.
	if(stageNumber==7)
	{
	playerposition1=playerpicture1pos.position;
	playerposition2=enemyplayerImage1POs.position;
	playerposition3=enemyplayerImage2pos.position;
	playerposition4=enemyPlayerimage3pos.position;
	sixplayerPosition.SetActive(false);
	FourplayerPosition.SetActive(true);
	FinalBossplayerPosition.SetActive(false);
	StageBossplayerPosition.SetActive(false);
	car5.SetActive(false);
	car4.SetActive(false);
	car5map.SetActive(false);
	car4Map.SetActive(false);
	car1.SetActive(true);
	car2.SetActive(true);
	car3.SetActive(true);
	car1Map.SetActive(true);
	car2Map.SetActive(true);
	car3Map.SetActive(true);
	FirstBossCar.SetActive(false);
	firstBossCarMap.SetActive(false);
	secondBosscar.SetActive(false);
	secondBosscar2map.SetActive(false);
	Totalposition.text=4.ToString();
	}

	// Player against the first boss only; the player's portrait supplies slot 1 and the boss's
	// supplies slot 2.
	if(stageNumber==82)
	{
	position1=ForbossPlayerFinal.position;
	position2=Forboss1positionFinal.position;
	sixplayerPosition.SetActive(false);
	FourplayerPosition.SetActive(false);
	FinalBossplayerPosition.SetActive(false);
	StageBossplayerPosition.SetActive(true);
	Totalposition.text=2.ToString();
	car5.SetActive(false);
	car4.SetActive(false);
	car5map.SetActive(false);
	car4Map.SetActive(false);
	car1.SetActive(false);
	car2.SetActive(false);
	car3.SetActive(false);
	car1Map.SetActive(false);
	car2Map.SetActive(false);
	car3Map.SetActive(false);
	FirstBossCar.SetActive(true);
	firstBossCarMap.SetActive(true);
	secondBosscar.SetActive(false);
	secondBosscar2map.SetActive(false);
	}

	// Player against the second boss. Slot 1 comes from the boss portrait and slot 2 from the
	// player portrait, so whoever leads moves to where the boss portrait started.
	if(stageNumber==211)
	{
	position1=FinalForboss1position.position;
	position2=FinalForbossPlayer.position;
	sixplayerPosition.SetActive(false);
	FourplayerPosition.SetActive(false);
	FinalBossplayerPosition.SetActive(true);
	StageBossplayerPosition.SetActive(false);
	Totalposition.text=2.ToString();
	car5.SetActive(false);
	car4.SetActive(false);
	car5map.SetActive(false);
	car4Map.SetActive(false);
	car1.SetActive(false);
	car2.SetActive(false);
	car3.SetActive(false);
	car1Map.SetActive(false);
	car2Map.SetActive(false);
	car3Map.SetActive(false);
	FirstBossCar.SetActive(false);
	firstBossCarMap.SetActive(false);
	secondBosscar.SetActive(true);
	secondBosscar2map.SetActive(true);
	}

	}
/// <summary>
/// Advances the shared waypoint index; with 3 waypoints it goes 0, 1, 2, 0.
/// </summary>
public void CalltheTrigger()
{
number++;

// Testing for equality right after the increment keeps number within 0 to Count-1 while it starts
// below Count.
if(number==waypoint.Count)
{
number=0;
}

}
	void PlayerCarForPOsition()
	{
	
	// Find returns null if no object has this exact name, and the ranking pass then throws when it
	// reads the player's position.
	Playercar=GameObject.Find("Car1(Clone)");
	
	}

	// Update is called once per frame
	void Update () {
	
	// Each frame queues another call 3 s ahead. After the first 3 s PositionForwin runs about once
	// per frame, using state as it stands when each call fires.
	Invoke("PositionForwin",3f);
	
	}


	void PositionForwin()
	{

	// Every pass assigns the same element, so this leaves waypointlog set to waypoint[number].
	for(var i=0;i<waypoint.Count;i++)
	{
	waypointlog=waypoint[number];
	}
	
	// All racers are measured to this one point, so the ranking reflects only straight-line
	// closeness to it, not laps or waypoints already passed.
	playercardistance=Vector3.Distance(waypointlog.transform.position,Playercar.transform.position);

	if(stageNumber==5)
	{
	enemy1distance=Vector3.Distance(waypointlog.transform.position,car1.transform.position);
	enemy2distance=Vector3.Distance(waypointlog.transform.position,car2.transform.position);
	enemy3distance=Vector3.Distance(waypointlog.transform.position,car3.transform.position);
	enemy4distance=Vector3.Distance(waypointlog.transform.position,car4.transform.position);
	enemy5distance=Vector3.Distance(waypointlog.transform.position,car5.transform.position);
			
				List<float> distances;
				distances=new List<float>();
					
				distances.Add(playercardistance);
				distances.Add(enemy1distance);
				distances.Add(enemy2distance);
				distances.Add(enemy3distance);
				distances.Add(enemy4distance);
				distances.Add(enemy5distance);
				// Ascending sort: index 0 is the car nearest the waypoint, shown as 1st place.
				distances.Sort();
		
			// Rank is the sorted index holding an equal value. With the player at 12 and rivals at
			// 5, 20, 8, 30 and 40, the sort gives 5, 8, 12, 20, 30, 40, so the player shows 3 and
			// moves to position3. On a tie the loop keeps going, so the later index wins.
			for(int i=0;i<distances.Count;i++)
			{
			if(playercardistance==distances[i])
			{
				position.text=""+(i+1);
				
			if(i==0)
			{
			Insertplayerimage.position=position1;
			}		
			
			if(i==1)
			{
			Insertplayerimage.position=position2;
			}		
			if(i==2)
			{
			Insertplayerimage.position=position3;
			}
			if(i==3)
			{
			Insertplayerimage.position=position4;
			}
			if(i==4)
			{
			Insertplayerimage.position=position5;
			}
			if(i==5)
			{
			Insertplayerimage.position=position6;
			}
			}
			
			}
							
			// Rivals use the same lookup. Two equal distances both resolve to the later index, so
			// their portraits land on the same slot.
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy1distance==distances[i])
				{
				
			if(i==0)
			{
			EnemyPlayerImage1.position=position1;
			}		

			if(i==1)
			{
			EnemyPlayerImage1.position=position2;
			}		
			if(i==2)
			{
			EnemyPlayerImage1.position=position3;
			}
			if(i==3)
			{
			EnemyPlayerImage1.position=position4;
			}
			if(i==4)
			{
			EnemyPlayerImage1.position=position5;
			}
			if(i==5)
			{
			EnemyPlayerImage1.position=position6;
			}
				}
			
			}
		
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy2distance==distances[i])
				{
				
			if(i==0)
			{
			EnemyPlayerImage2.position=position1;
			}		

			if(i==1)
			{
			EnemyPlayerImage2.position=position2;
			}		
			if(i==2)
			{
			EnemyPlayerImage2.position=position3;
			}
			if(i==3)
			{
			EnemyPlayerImage2.position=position4;
			}
			if(i==4)
			{
			EnemyPlayerImage2.position=position5;
			}
			if(i==5)
			{
			EnemyPlayerImage2.position=position6;
			}
				}
			
			}
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy3distance==distances[i])
				{
				
			if(i==0)
			{
			EnemyPlayerImage3.position=position1;
			}		
			if(i==1)
			{
			EnemyPlayerImage3.position=position2;
			}		
			if(i==2)
			{
			EnemyPlayerImage3.position=position3;
			}
			if(i==3)
			{
			EnemyPlayerImage3.position=position4;
			}
			if(i==4)
			{
			EnemyPlayerImage3.position=position5;
			}
			if(i==5)
			{
			EnemyPlayerImage3.position=position6;
			}
				}
			
			}
			
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy4distance==distances[i])
				{
				
			if(i==0)
			{
			EnemyPlayerImage4.position=position1;
			}		
			if(i==1)
			{
			EnemyPlayerImage4.position=position2;
			}		
			if(i==2)
			{
			EnemyPlayerImage4.position=position3;
			}
			if(i==3)
			{
			EnemyPlayerImage4.position=position4;
			}
			if(i==4)
			{
			EnemyPlayerImage4.position=position5;
			}
			if(i==5)
			{
			EnemyPlayerImage4.position=position6;
			}
				}
			
			}
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy5distance==distances[i])
				{
				
			if(i==0)
			{
			EnemyPlayerImage5.position=position1;
			}		
			if(i==1)
			{
			EnemyPlayerImage5.position=position2;
			}		
			if(i==2)
			{
			EnemyPlayerImage5.position=position3;
			}
			if(i==3)
			{
			EnemyPlayerImage5.position=position4;
			}
			if(i==4)
			{
			EnemyPlayerImage5.position=position5;
			}
			if(i==5)
			{
			EnemyPlayerImage5.position=position6;
			}
				}
			
			}
	}

//for 4 players 
	if(stageNumber==7)
	{
	// Four-racer ranking follows the six-racer steps, using the playerposition slots instead.
	enemy1distance=Vector3.Distance(waypointlog.transform.position,car1.transform.position);
	enemy2distance=Vector3.Distance(waypointlog.transform.position,car2.transform.position);
	enemy3distance=Vector3.Distance(waypointlog.transform.position,car3.transform.position);
	
				List<float> distances;
				distances=new List<float>();
					
				distances.Add(playercardistance);
				distances.Add(enemy1distance);
				distances.Add(enemy2distance);
				distances.Add(enemy3distance);
			
				distances.Sort();
		
			for(int i=0;i<distances.Count;i++)
			{
			if(playercardistance==distances[i])
			{
				// This local copy is overwritten before use; each branch just moves the portrait
				// to the slot for rank i.
				Vector3 playerposition=playerpicture1pos.position;
				position.text=""+(i+1);

			if(i==0)
			{
			
			playerposition=playerposition1;
			
				playerpicture1pos.position=playerposition;

			}		
			
			if(i==1)
			{
			playerposition=playerposition2;

				playerpicture1pos.position=playerposition;
			
			}		
			if(i==2)
			{
				playerposition=playerposition3;
							playerpicture1pos.position=playerposition;

			
			}
			if(i==3)
			{
				playerposition=playerposition4;

					playerpicture1pos.position=playerposition;
				
			}
	
			}
			
			}

			
			// Rival portraits use the same index-to-slot mapping as the player's.
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy1distance==distances[i])
				{
					Vector3 playerposition=enemyplayerImage1POs.position;
			
			if(i==0)
			{
			playerposition=playerposition1;
			
				enemyplayerImage1POs.position=playerposition;
			}		

			
			if(i==1)
			{
			playerposition=playerposition2;
					enemyplayerImage1POs.position=playerposition;
			
			}		
			if(i==2)
			{
			playerposition=playerposition3;
			
					enemyplayerImage1POs.position=playerposition;
			}
			if(i==3)
			{
			playerposition=playerposition4;
			
					enemyplayerImage1POs.position=playerposition;
			}
		
				}
			
			}
		
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy2distance==distances[i])
				{
									Vector3 playerposition=enemyplayerImage2pos.position;

			
			if(i==0)
			{
			playerposition=playerposition1;
			
				enemyplayerImage2pos.position=playerposition;
			}		

			
			if(i==1)
			{
			playerposition=playerposition2;
					enemyplayerImage2pos.position=playerposition;
			
			}		
			if(i==2)
			{
			playerposition=playerposition3;
			
					enemyplayerImage2pos.position=playerposition;
			}
			if(i==3)
			{
			playerposition=playerposition4;
			
					enemyplayerImage2pos.position=playerposition;
			}
		
				}
			
			}
			for(int i=0;i<distances.Count;i++)
			{
				if(enemy3distance==distances[i])
				{
					
									Vector3 playerposition=enemyPlayerimage3pos.position;

			if(i==0)
			{
			playerposition=playerposition1;
			
				enemyPlayerimage3pos.position=playerposition;
			}		
			if(i==1)
			{
			playerposition=playerposition2;
					enemyPlayerimage3pos.position=playerposition;
			
			}		
			if(i==2)
			{
			playerposition=playerposition3;
			
					enemyPlayerimage3pos.position=playerposition;
			}
			if(i==3)
			{
			playerposition=playerposition4;
			
					enemyPlayerimage3pos.position=playerposition;
			}
	
				}
			
			}
	}
		//for 2 players
		if(stageNumber==82)
	{
	// Two-racer ranking: only the player and the first boss are compared.
	boss1distance=Vector3.Distance(waypointlog.transform.position,FirstBossCar.transform.position);

				List<float> distances;
				distances=new List<float>();
					
				distances.Add(playercardistance);
				distances.Add(boss1distance);
				distances.Sort();
		
			for(int i=0;i<distances.Count;i++)
			{
			if(playercardistance==distances[i])
			{
				Vector3 playerposition=ForbossPlayerFinal.position;
				position.text=""+(i+1);

				// Rank 0, the nearer racer, takes position1, which is the player portrait's
				// starting slot in this stage.
				if(i==0)
			{
			
			playerposition=position1;
			
				ForbossPlayerFinal.position=playerposition;

			}		
			
			if(i==1)
			{
			playerposition=position2;

				ForbossPlayerFinal.position=playerposition;
			
			}		
	
			}
			
			}

			// The boss portrait takes whichever slot the player did not, unless their distances
			// are equal.
			for(int i=0;i<distances.Count;i++)
			{
				if(boss1distance==distances[i])
				{
									Vector3 playerposition=Forboss1positionFinal.position;

			
			if(i==0)
			{
			playerposition=position1;
			
				Forboss1positionFinal.position=playerposition;
			}		

			
			if(i==1)
			{
			playerposition=position2;
					Forboss1positionFinal.position=playerposition;
			
			}		
		
				}
			
			}
	}
			//for the final 2 player boss
				if(stageNumber==211)
	{
	// The same two-way comparison, against the second boss; here position1 is the boss portrait's
	// starting slot.
	boss2distance=Vector3.Distance(waypointlog.transform.position,secondBosscar.transform.position);

				List<float> distances;
				distances=new List<float>();
					
				distances.Add(playercardistance);
				distances.Add(boss2distance);
				distances.Sort();
		
			for(int i=0;i<distances.Count;i++)
			{
			if(playercardistance==distances[i])
			{
				Vector3 playerposition=FinalForbossPlayer.position;
				position.text=""+(i+1);

			if(i==0)
			{
			
			playerposition=position1;
			
				FinalForbossPlayer.position=playerposition;

			}		
			
			if(i==1)
			{
			playerposition=position2;

				FinalForbossPlayer.position=playerposition;
			
			}		
	
			}
			
			}

			for(int i=0;i<distances.Count;i++)
			{
				if(boss2distance==distances[i])
				{
									Vector3 playerposition=FinalForboss1position.position;

			
			if(i==0)
			{
			playerposition=position1;
			
				FinalForboss1position.position=playerposition;
			}		

			
			if(i==1)
			{
			playerposition=position2;
					FinalForboss1position.position=playerposition;
			
			}		
		
				}
			
			}
	}
		
	}
	
	/// <summary>
	/// Leaves the race by loading the scene named MainMenuScene, which Unity requires to be in the
	/// build settings.
	/// </summary>
	public void MainMenu()
	{
	
	SceneManager.LoadScene("MainMenuScene");
	
	}
}
