/*
 * Stand-in for the car-physics asset's classes that the game's scripts use (global namespace).
 * No physics: the car controllers are components that the scripts enable and disable, and the
 * settings keep the steering choice.
 */
using UnityEngine;

public class RCC_Settings
{
    static RCC_Settings settings;

    public static RCC_Settings instance
    {
        get { return settings ?? (settings = new RCC_Settings()); }
    }

    public bool useAccelerometerForSteering;
}

public class RCC_CarControllerV3 : MonoBehaviour
{
}

public class RCC_AICarController : MonoBehaviour
{
}
