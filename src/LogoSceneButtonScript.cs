/*
 * Stores BUTTON_HANDLE as 1, hides the enter button and shows it 2.5 seconds later. Pressing the
 * button shows the loading page and loads MainMenuScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LogoSceneButtonScript : MonoBehaviour
{
    public GameObject enterbutton;
    public GameObject LoadingPage;
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.SetInt("BUTTON_HANDLE", 1);
        enterbutton.SetActive(false);
        Invoke("ButtonShow", 2.5f);
    }
    void ButtonShow()
    {
        enterbutton.SetActive(true);
    }
    public void ButtonEnterShow()
    {
        LoadingPage.SetActive(true);
        SceneManager.LoadScene("MainMenuScene");
    }

}
