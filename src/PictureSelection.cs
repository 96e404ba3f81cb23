/*
 * Runs the first-launch profile setup and the avatar picker. Start checks for a saved ProfileName:
 * without one it shows the starting panel with the second camera and the name prompt audio, and
 * with one it goes straight to the main and garage panels and tries to show an interstitial. The
 * picker buttons store the chosen avatar number under Picture, and Update copies that choice and
 * the saved name onto the main screen. FirstOkButtonAccess saves the typed name and leaves the
 * setup screen; OnTimePlayerImage reads the same two keys.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
public class PictureSelection : MonoBehaviour
{
    public GameObject picturePanel;
    /// <summary>
    /// Tracks whether picturePanel is open so PictureButton can toggle it; each Imageselection
    /// method resets it to false when it closes the panel.
    /// </summary>
    private bool isPictureok;

    private int pictureNUmber;
    /// <summary>
    /// Gates the per-frame refresh in Update; it starts false and this class only ever assigns
    /// false, so the refresh runs every frame.
    /// </summary>
    private bool checkin;
    public AddManager adsfor;
    /// <summary>
    /// picture1 to picture5 mark the choice inside the picker, while Mainpicture1 to Mainpicture5
    /// show it on the main screen.
    /// </summary>
    public GameObject picture1;
    public GameObject picture2;
    public GameObject picture3;
    public GameObject picture4;
    public GameObject picture5;
    public GameObject Mainpicture1;
    public GameObject Mainpicture2;
    public GameObject Mainpicture3;
    public GameObject Mainpicture4;
    public GameObject Mainpicture5;

//Name settt
    public AudioSource enteryourName;
    public Text Namedisplay;
    public InputField nameField;
    public GameObject Mainpanel;

    public GameObject startingpanel;
    public GameObject mainAndGaragePanel;
    [Header("Main animation")]
    public Animator mainanimation;

    [Header ("Camera fix")]
    public GameObject camera1;
    public GameObject camera2;
    private string CheckName = string.Empty;

    public string bannerAdId;
    public string interstitialAdId;
    static InterstitialAd interstitial;
    private void Start()
    {
        loadInt();
        mainanimation.enabled = true;
        CheckName= PlayerPrefs.GetString("ProfileName");
        // An empty name, including the empty string PlayerPrefs returns when the key was never
        // set, is treated as a first launch.
        if(CheckName == string.Empty)
        {
            camera1.SetActive(false);
            camera2.SetActive(true);
            mainanimation.enabled = false;
            enteryourName.enabled = true;
            mainAndGaragePanel.SetActive(false);
            Mainpanel.SetActive(false);
            startingpanel.SetActive(true);
        }
        else
        {
            camera1.SetActive(true);
            camera2.SetActive(false);
            MyInterShow();
            startingpanel.SetActive(false);
            mainAndGaragePanel.SetActive(true);
            Mainpanel.SetActive(true);
        }
       

    }
    public void PictureButton()
    {
        if(!isPictureok)
        {
            picturePanel.SetActive(true);
            isPictureok = true;
            Debug.Log(isPictureok);
        }
        else
        {
            isPictureok = false;
            Debug.Log(isPictureok);
            picturePanel.SetActive(false);
        }
    }

    /// <summary>
    /// Each of the five selection methods activates only its own preview, saves its number 1 to 5
    /// under Picture and closes the picker; Update then shows the matching main image on the next
    /// frame.
    /// </summary>
    public void Imageselection1()
    {
        picture1.SetActive(true);
        picture2.SetActive(false);
        picture3.SetActive(false);
        picture4.SetActive(false);
        picture5.SetActive(false);
        PlayerPrefs.SetInt("Picture", 1);
        isPictureok = false;
        picturePanel.SetActive(false);
    }

    public void Imageselection2()
    {
        picture1.SetActive(false);
        picture2.SetActive(true);
        picture3.SetActive(false);
        picture4.SetActive(false);
        picture5.SetActive(false);
        PlayerPrefs.SetInt("Picture", 2);
        isPictureok = false;
        picturePanel.SetActive(false);
        Debug.Log(isPictureok);
    }

    public void Imageselection3()
    {
        picture1.SetActive(false);
        picture2.SetActive(false);
        picture3.SetActive(true);
        picture4.SetActive(false);
        picture5.SetActive(false);
        PlayerPrefs.SetInt("Picture", 3);
        isPictureok = false;
        picturePanel.SetActive(false);
    }

    public void Imageselection4()
    {
        picture1.SetActive(false);
        picture2.SetActive(false);
        picture3.SetActive(false);
        picture4.SetActive(true);
        picture5.SetActive(false);
        PlayerPrefs.SetInt("Picture", 4);
        isPictureok = false;
        picturePanel.SetActive(false);
    }
    public void Imageselection5()
    {
        picture1.SetActive(false);
        picture2.SetActive(false);
        picture3.SetActive(false);
        picture4.SetActive(false);
        picture5.SetActive(true);
        PlayerPrefs.SetInt("Picture", 5);
        isPictureok = false;
        picturePanel.SetActive(false);
    }

    public void Update()
    {
        if(!checkin)
        {
            // Values outside 1 to 5, such as 0 before any avatar is chosen, match no case and
            // leave the main images unchanged.
            pictureNUmber = PlayerPrefs.GetInt("Picture");
           
            switch(pictureNUmber)
           
            {
                case 1:
                    Mainpicture1.SetActive(true);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive(false);
                    Mainpicture5.SetActive(false);
                    break;
                    case 2:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(true);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive (false);
                    Mainpicture5.SetActive(false);
                    break;
                case 3:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(true);
                    Mainpicture4.SetActive (false);
                    Mainpicture5.SetActive(false);
                    break;
                case 4:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive(true);
                    Mainpicture5.SetActive(false);
                    break;
                case 5:
                    Mainpicture1.SetActive(false);
                    Mainpicture2.SetActive(false);
                    Mainpicture3.SetActive(false);
                    Mainpicture4.SetActive (false);
                    Mainpicture5.SetActive(true);
                    break;
            }

            //name area
            CheckName = PlayerPrefs.GetString("ProfileName");
            
            Namedisplay.text = CheckName;
        }
    }

    /// <summary>
    /// If nameField is empty when this runs, an empty ProfileName is saved and Start will show the
    /// setup screen again on the next launch.
    /// </summary>
    public void FirstOkButtonAccess()
    {
        camera1.SetActive(true);
        camera2.SetActive(false);
        MyInterShow();

        pictureNUmber = PlayerPrefs.GetInt("Picture");

        isPictureok = false;
        checkin = false;

        enteryourName.enabled = false;

        // Defaults the avatar to 1 when none was picked, so Update has a matching case and the
        // main screen shows an image.
        if (pictureNUmber == 0)
        {
            PlayerPrefs.SetInt("Picture", 1);
        }
        CheckName = nameField.text;
        PlayerPrefs.SetString("ProfileName", CheckName);
        startingpanel.SetActive(false);
        mainAndGaragePanel.SetActive(true);
        Mainpanel.SetActive(true);
        mainanimation.enabled = true;
    }
    /// <summary>
    /// Shows the static ad if it has loaded; otherwise loadInt destroys it and starts a new
    /// request, so this call shows nothing.
    /// </summary>
    public void MyInterShow()
    {

        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            interstitial.OnAdOpening += onInterstitialEvent;
        }
        else
        {
            loadInt();
        }





    }
    public void loadInt()
    {
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(interstitialAdId);

        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);

    }
    void onInterstitialEvent(object sender, System.EventArgs args)
    {
        print("OnAdLoaded event received.");
    }

}
