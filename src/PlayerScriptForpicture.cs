/*
 * Every frame, copies the stored avatar choice and profile name onto one screen. It turns on the
 * avatar object whose number matches "Picture", turns off the other four, and writes "ProfileName"
 * into a label.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerScriptForpicture : MonoBehaviour
{
    private int pictureNUmber;
    [Header("First 6 Player")]
    public GameObject Mainpicture1;
    public GameObject Mainpicture2;
    public GameObject Mainpicture3;
    public GameObject Mainpicture4;
    public GameObject Mainpicture5;
    string CheckName;
    public Text Namedisplay;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Picture 4, for example, enables only Mainpicture4. Values outside 1–5, including 0 when
        // the key is missing, leave the objects as they were.
        pictureNUmber = PlayerPrefs.GetInt("Picture");
        switch (pictureNUmber)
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
                Mainpicture4.SetActive(false);
                Mainpicture5.SetActive(false);
                break;
            case 3:
                Mainpicture1.SetActive(false);
                Mainpicture2.SetActive(false);
                Mainpicture3.SetActive(true);
                Mainpicture4.SetActive(false);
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
                Mainpicture4.SetActive(false);
                Mainpicture5.SetActive(true);
                break;
        }

        // A missing key gives an empty string and so a blank label.
        CheckName = PlayerPrefs.GetString("ProfileName");
        Namedisplay.text = CheckName;
    }
}
