using UnityEngine;

public class CarDetail : MonoBehaviour {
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

	public GameObject TopPanel;
	public GameObject Garagepanel;
	public GameObject garage;
	public GameObject camera1,camera2;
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
		DETAILCAR19.SetActive (false);
		TopPanel.SetActive (true);
		Garagepanel.SetActive (true);
		garage.SetActive (true);
		camera1.SetActive (true);
		camera2.SetActive (false);
	}
}
