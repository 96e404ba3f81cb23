/*
 * Switches the garage screen into a per-car detail view and back. Each of the nineteen show
 * methods turns on one detail object, hides the top panel, the garage panel and the garage object,
 * and hands the view from camera1 to camera2. BackDetail undoes all of that in one call. The show
 * methods never turn off another detail object, so BackDetail, which clears all nineteen, has to
 * run between two detail views or both stay visible. Every referenced field must be assigned in
 * the Inspector, since each method uses it without a check.
 */
using UnityEngine;

public class CarDetail : MonoBehaviour {
	/// <summary>
	/// Detail views numbered 1 to 19. DETAILCARn is shown by the method for n (FIRST for 1 through
	/// Nineteen for 19) and is hidden only by BackDetail.
	/// </summary>
	public GameObject DETAILCAR1;
	public GameObject DETAILCAR2;
	public GameObject DETAILCAR3;
	public GameObject DETAILCAR4;
	public GameObject DETAILCAR5;
	public GameObject DETAILCAR6;
	public GameObject DETAILCAR7;
	public GameObject DETAILCAR8;
	public GameObject DETAILCAR9;
	public GameObject DETAILCAR10;
	public GameObject DETAILCAR11;
	public GameObject DETAILCAR12;
	public GameObject DETAILCAR13;
	public GameObject DETAILCAR14;
	public GameObject DETAILCAR15;
	public GameObject DETAILCAR16;
	public GameObject DETAILCAR17;
	public GameObject DETAILCAR18;
	public GameObject DETAILCAR19;

	/// <summary>
	/// Garage screen objects, hidden while a detail view is open and restored by BackDetail.
	/// </summary>
	public GameObject TopPanel;
	public GameObject Garagepanel;
	public GameObject garage;
	/// <summary>
	/// camera1 is active on the garage screen and camera2 while a detail view is shown. Every
	/// method in this class leaves exactly one of the two active.
	/// </summary>
	public GameObject camera1,camera2;
	/// <summary>
	/// Shows detail view 1. The eighteen methods after it differ only in which DETAILCAR object
	/// they switch on.
	/// </summary>
	public void FIRST()
	{
		DETAILCAR1.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Second()
	{
		DETAILCAR2.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Third()
	{
		DETAILCAR3.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Four()
	{
		DETAILCAR4.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Fifth()
	{
		DETAILCAR5.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Sixth()
	{
		DETAILCAR6.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Seven()
	{
		DETAILCAR7.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Eight()
	{
		DETAILCAR8.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Nine()
	{
		DETAILCAR9.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Ten()
	{
		DETAILCAR10.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Eleven()
	{
		DETAILCAR11.SetActive(true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Twelth()
	{
		DETAILCAR12.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Thirteen()
	{
		DETAILCAR13.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Fourteen()
	{
		DETAILCAR14.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Fifthteen()
	{
		DETAILCAR15.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Sixteen()
	{
		DETAILCAR16.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Seventeen()
	{
		DETAILCAR17.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Eighteen()
	{
		DETAILCAR18.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	public void Nineteen()
	{
		DETAILCAR19.SetActive (true);
		TopPanel.SetActive (false);
		Garagepanel.SetActive (false);
		garage.SetActive (false);
		camera1.SetActive (false);
		camera2.SetActive (true);
	}
	//"BACK" button event
	public void BackDetail()
	{
		// Every detail object is switched off whichever one was opened, so this works the same
		// from any detail view and also when none is open.
		DETAILCAR1.SetActive (false);
		DETAILCAR2.SetActive (false);
		DETAILCAR3.SetActive (false);
		DETAILCAR4.SetActive (false);
		DETAILCAR5.SetActive (false);
		DETAILCAR6.SetActive (false);
		DETAILCAR7.SetActive (false);
		DETAILCAR8.SetActive (false);
		DETAILCAR9.SetActive (false);
		DETAILCAR10.SetActive (false);
		DETAILCAR11.SetActive (false);
		DETAILCAR12.SetActive (false);
		DETAILCAR13.SetActive (false);
		DETAILCAR14.SetActive (false);
		DETAILCAR15.SetActive (false);
		DETAILCAR16.SetActive (false);
		DETAILCAR17.SetActive (false);
		DETAILCAR18.SetActive (false);
		DETAILCAR19.SetActive (false);
		// Restores the garage screen and gives the view back to camera1, reversing the five
		// changes each show method made.
		TopPanel.SetActive (true);
		Garagepanel.SetActive (true);
		garage.SetActive (true);
		camera1.SetActive (true);
		camera2.SetActive (false);
	}
}
