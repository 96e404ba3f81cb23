/*
 * Button handlers that reload the tutorial scene or load the main menu scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class TutorialButtonAccess : MonoBehaviour
{
    public void TutorialRepeat()
    {
        Debug.Log("show");
        SceneManager.LoadScene("tutorial");
    }
    public void MainPage()
    {
        SceneManager.LoadScene("MainMenuScene");
    }
}
