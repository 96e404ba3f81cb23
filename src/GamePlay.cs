/*
 * Applies the saved BUTTON_HANDLE choice: 0 steers by accelerometer, 1 does not, and any other
 * value leaves the RCC setting unchanged.
 */
using UnityEngine;

public class GamePlay : MonoBehaviour
{
  void Start()
  {
    if (PlayerPrefs.GetInt("BUTTON_HANDLE") == 0)
    {
      RCC_Settings.instance.useAccelerometerForSteering = true;
    }
    else if (PlayerPrefs.GetInt("BUTTON_HANDLE") == 1)
    {
      RCC_Settings.instance.useAccelerometerForSteering = false;
    }

  }

  // Update is called once per frame
  void Update()
  {

  }
}
