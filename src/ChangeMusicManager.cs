/*
 * Keeps the music volume matched to a slider and swaps between the main settings panel and the
 * music settings panel.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
public class ChangeMusicManager : MonoBehaviour
{

    public Slider VolumeFormat;
    public AudioSource myMusic;
    [Header("settingbutton access and back")]
    public GameObject settingmusicPanel;
    public GameObject settingMainmenuPanel;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The value is copied every frame; with the slider's default 0 to 1 range it maps directly
        // onto AudioSource volume.
        myMusic.volume = VolumeFormat.value;
    }

    public void Settingmenu()
    {
        settingMainmenuPanel.SetActive(false);
        settingmusicPanel.SetActive(true);
    }

    public void BackFromsetting()
    {
        settingMainmenuPanel.SetActive(true);
        settingmusicPanel.SetActive(false);
    }
}
