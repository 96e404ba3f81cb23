/*
 * Enables the assigned Animator at start and disables it after 0.8 seconds, so the menu animation
 * plays briefly and then holds its pose.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
public class AnimationScriptForAll : MonoBehaviour
{
    public Animator anim;
    // Start is called before the first frame update
    void Start()
    {
        anim.enabled = true;
        StartCoroutine(Animationstop());
    }

    IEnumerator  Animationstop()
    {
        yield return new WaitForSeconds(0.8f);
        anim.enabled = false;
    }

}
