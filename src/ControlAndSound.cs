/*
 * Handles main-menu panel switching, the tilt or touch control choice, and an interstitial ad.
 * Start loads the ad. Each back button from the profile or settings panel tries to show it, and if
 * it is not ready yet, starts a fresh load instead.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class ControlAndSound : MonoBehaviour {
	public GameObject Controllerpanel;
	public GameObject settingpanel;
	public GameObject profilepanel;
	public GameObject allmainpanel;
	[Header("button access")]
	public Image buttonTilt;
	public Image touch;
	public Color newcol;
	public string bannerAdId;
	public string interstitialAdId;
	/// <summary>
	/// Static, so one ad object is shared by all instances and kept across scene loads. loadInt
	/// destroys the previous one before replacing it.
	/// </summary>
	static GoogleMobileAds.Api.InterstitialAd interstitial;
	// Use this for initialization
	void Start () {
		loadInt ();
	}
	
	// Update is called once per frame
	void Update () {

	}
	public void TileButtonAccess()
	{
		buttonTilt.color = newcol;
		touch.color = Color.white;
		// Saved control mode is 0 for tilt and 1 for touch. The chosen button is tinted newcol and
		// the other is reset to white.
		PlayerPrefs.SetInt ("BUTTON_HANDLE", 0);
	}
	public void TouchButtonAccess()
	{
		buttonTilt.color = Color.white;
		touch.color = newcol;
		PlayerPrefs.SetInt ("BUTTON_HANDLE", 1);
	}
	public void ControllerSetting()
	{
		Controllerpanel.SetActive (true);
		settingpanel.SetActive (false);
	}
	public void BackFromController()
	{
		Controllerpanel.SetActive (false);
		settingpanel.SetActive (true);
	}

	//more games
	public void MoreGames(string _moreUrl)
	{
		Application.OpenURL (_moreUrl);
	}

	public void ShoppanelAccess()
	{
		// Set to 1 before the SHOP scene loads.
		PlayerPrefs.SetInt ("PlayerSide", 1);
		SceneManager.LoadScene ("SHOP");
	}
	public void BackButtonFromprofilePanel()
	{
		MyInterShow ();
		allmainpanel.SetActive (true);
		profilepanel.SetActive (false);
	}
	public void Accessprofilepanel()
	{
		allmainpanel.SetActive(false);
		profilepanel.SetActive(true);
	}
	public void BackFromSettingPanel()
	{
		MyInterShow ();
		allmainpanel.SetActive (true);
		settingpanel.SetActive (false);
	}
	public void SettingPanelAcess()
	{
		allmainpanel.SetActive(false);
		settingpanel.SetActive(true);
	}
	public void MyInterShow()
	{
		// Relies on Start having run loadInt, which creates the ad object.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
			interstitial.OnAdOpening += onInterstitialEvent;
		} else
			loadInt ();
	}
	public void loadInt ()
	{
		if (interstitial != null)
		{
			interstitial.Destroy ();
		}
		interstitial = new InterstitialAd (interstitialAdId);
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);
	}
	void onInterstitialEvent(object sender,System.EventArgs args)
	{
		print ("OnAdLoaded event received.");
	}
}
