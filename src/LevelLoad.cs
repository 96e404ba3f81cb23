/*
 * Loads a scene by its build index: the career screen calls Loadlevel with the course for the
 * chosen stage, or with the main menu's index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelLoad : MonoBehaviour
{
    public void Loadlevel(int sceneIndex)
    {
        SceneManager.LoadScene(sceneIndex);
    }
}
