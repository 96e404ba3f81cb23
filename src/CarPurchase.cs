/*
 * Spends saved money on car purchases and hides the purchase UI of cars already bought. Start
 * caches the balance from PlayerPrefs. Each CarN method checks that cached balance against a fixed
 * price, deducts it, and writes an ownership flag and the new balance back to PlayerPrefs. Update
 * rereads all eleven flags every frame. For each flag that equals its car's number, it hides that
 * car's buy, lock and text objects, so a purchase appears on screen on the next frame.
 */
using UnityEngine;

public class CarPurchase : MonoBehaviour {
	/// <summary>
	/// Cached balance, read once in Start. Changes that other code makes to the saved balance after
	/// that are not seen by this instance.
	/// </summary>
	[SerializeField]int totalMoney;
	/// <summary>
	/// Per-frame copies of the ownership flags. Each is compared with its own car number, not with
	/// 1.
	/// </summary>
	int purchase1,purchase2,purchase3,purchase4,purchase5,purchase6,purchase7,
	purchase8,purchase9,purchase10,purchase11;
	[Header("car buy button For disable ")]
	public GameObject car1;
	public GameObject car2;
	public GameObject car3;
	public GameObject car4;
	public GameObject car5;
	public GameObject car6,car7,car8,car9,car10,car11;
	[Header("car locked ")]
	public GameObject car1locked,car2locked,car3locked,car4locked,car5locked;
	public GameObject car6locked,car7locked,car8locked,car9locked,car10locked,car11locked;
	[Header("car text disable")]
	public GameObject car1text;
	public GameObject car2text;
	public GameObject car3text;
	public GameObject car4text;
	public GameObject car5text;
	public GameObject car6text,car7text,car8text,car9text,car10text,car11text;
	// Use this for initialization
	void Start () {
		totalMoney = PlayerPrefs.GetInt ("PlayerMoneySave");
	}
	public void Car1()
	{
		
		
		// The balance must exceed the price. With exactly 1000 the purchase is refused; with 1001
		// it succeeds and leaves 1. A refused purchase changes nothing and gives no feedback.
		if (totalMoney > 1000) {
			totalMoney -= 1000;
			// The flag value is the car number (1 here, 2 for Car2, up to 11), which is what
			// Update tests for. A missing key reads as 0, meaning not bought.
			PlayerPrefs.SetInt ("Purchasecar1", 1);
			// Saving the reduced balance at once keeps the stored balance equal to the cached one.
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);

		}
	}
	public void Car2()
	{
		// Prices are Car1 1000, Car2 1500, then Car3 2000, rising by 1000 per car up to Car11 at
		// 10000. All use the same strict greater-than test.
		if (totalMoney > 1500) {
			totalMoney -= 1500;
			PlayerPrefs.SetInt ("Purchasecar2", 2);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}
	}
	public void Car3()
	{
		
		if (totalMoney > 2000) {
			totalMoney -= 2000;
			PlayerPrefs.SetInt ("Purchasecar3", 3);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);

		}
	}
	public void Car4()
	{
		if (totalMoney > 3000) {
			totalMoney -= 3000;
			PlayerPrefs.SetInt ("Purchasecar4", 4);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
		
		}
	}
	public void Car5()
	{
		
		if (totalMoney > 4000) {
			totalMoney -= 4000;
			PlayerPrefs.SetInt ("Purchasecar5", 5);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}
	}
	public void Car6()
	{
		
		if (totalMoney > 5000) {
			totalMoney -= 5000;
			PlayerPrefs.SetInt ("Purchasecar6", 6);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}
	}
	public void Car7()
	{
		if (totalMoney > 6000) {
			totalMoney -= 6000;
			PlayerPrefs.SetInt ("Purchasecar7", 7);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}
	}
	public void Car8()
	{
		
		if (totalMoney > 7000) {
			totalMoney -= 7000;
			PlayerPrefs.SetInt ("Purchasecar8", 8);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}

	}
	public void Car9()
	{
		
		if (totalMoney > 8000) {
			totalMoney -= 8000;
			PlayerPrefs.SetInt ("Purchasecar9", 9);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}
	}
	public void Car10()
	{
		
		if (totalMoney > 9000) {
			totalMoney -= 9000;
			PlayerPrefs.SetInt ("Purchasecar10", 10);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}
	}
	public void Car11()
	{
		
		if (totalMoney > 10000) {
			totalMoney -= 10000;
			PlayerPrefs.SetInt ("Purchasecar11", 11);
			PlayerPrefs.SetInt("PlayerMoneySave",totalMoney);
			
		}
	}
	// Update is called once per frame
	void Update () {

		// Polling every frame means a purchase made in a CarN method shows up without any direct
		// call. The three objects are only ever turned off here, never back on.
		purchase1 = PlayerPrefs.GetInt ("Purchasecar1");
		if (purchase1 == 1) {
			car1.SetActive (false);
			car1locked.SetActive (false);
			car1text.SetActive (false);
		}
		purchase2 = PlayerPrefs.GetInt ("Purchasecar2");
		if (purchase2 == 2) {
			car2.SetActive (false);
			car2locked.SetActive(false);
			car2text.SetActive(false);
		}
		purchase3 = PlayerPrefs.GetInt ("Purchasecar3");
		if (purchase3 == 3) {
			car3.SetActive (false);
			car3locked.SetActive (false);
			car3text.SetActive(false);
		}
		purchase4 = PlayerPrefs.GetInt ("Purchasecar4");
		if (purchase4 == 4) {
			car4.SetActive (false);
			car4locked.SetActive (false);
			car4text.SetActive(false);
		}
		purchase5 = PlayerPrefs.GetInt ("Purchasecar5");
		if (purchase5 == 5) {
			car5.SetActive (false);
			car5locked.SetActive (false);
			car5text.SetActive(false);
		}
		purchase6 = PlayerPrefs.GetInt ("Purchasecar6");
		if (purchase6 == 6) {
			car6.SetActive (false);
			car6locked.SetActive(false);
			car6text.SetActive(false);
		}
		purchase7 = PlayerPrefs.GetInt ("Purchasecar7");
		if (purchase7 == 7) {
			car7.SetActive (false);
			car7locked.SetActive (false);
			car7text.SetActive(false);
		}
		purchase8 = PlayerPrefs.GetInt ("Purchasecar8");
		if (purchase8 == 8) {
			car8.SetActive (false);
			car8locked.SetActive (false);
			car8text.SetActive(false);
		}
		purchase9 = PlayerPrefs.GetInt ("Purchasecar9");
		if (purchase9 == 9) {
			car9.SetActive (false);
			car9locked.SetActive (false);
			car9text.SetActive(false);
		}
		purchase10 = PlayerPrefs.GetInt ("Purchasecar10");
		if (purchase10 == 10) {
			car10.SetActive (false);
			car10locked.SetActive (false);
			car10text.SetActive(false);
		}
		purchase11 = PlayerPrefs.GetInt ("Purchasecar11");
		if (purchase11 == 11) {
			car11.SetActive (false);
			car11locked.SetActive (false);
			car11text.SetActive(false);
		}
	}
}
