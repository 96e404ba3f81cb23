/*
 * Copies the stored "PlayerSide" integer into a field every frame, and loads the "CARRER" scene
 * when BackCall is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ShopManager : MonoBehaviour
{
    int side;

    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        side = PlayerPrefs.GetInt("PlayerSide");
    }
    public void BackCall()
    {
        SceneManager.LoadScene("CARRER");
    }
}
