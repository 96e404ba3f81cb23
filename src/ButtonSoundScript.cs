/*
 * Adds an AudioSource at start and plays the assigned clip once per PlaySound call.
 */
using UnityEngine;
using UnityEngine.UI;
[RequireComponent(typeof(Button))]
public class ButtonSoundScript : MonoBehaviour
{
    public AudioClip sound;
    private Button button { get { return GetComponent<Button>(); } }
    /// <summary>
    /// This is looked up on every access, so PlaySound needs Start to have added the source first.
    /// </summary>
    private AudioSource source { get { return GetComponent<AudioSource>(); } }
    void Start()
    {
        gameObject.AddComponent<AudioSource>();
        source.clip = sound;
        source.playOnAwake = false;
    }

    public void PlaySound()
    {
        source.PlayOneShot(sound);
    }
}
