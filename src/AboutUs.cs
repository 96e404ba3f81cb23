/*
 * Freezes the assigned Animator while the pointer is held on this UI element and lets it play
 * again once released. The pointer events only set pointerdown, and Update applies it to
 * GameAnimation every frame.
 */
using UnityEngine.EventSystems;
using UnityEngine;

public class AboutUs : MonoBehaviour,IPointerDownHandler, IPointerUpHandler
{
    public bool pointerdown;
    private float pointerdowntimer; 
    public Animator GameAnimation;
    // Update is called once per frame
    void Update()
    {
        if (pointerdown)
        {
            GameAnimation.enabled = false;
        }
        else
        {
            GameAnimation.enabled = true;
        }
    }

    private void OnPress(bool isPressed)
    {
        if (isPressed)
        {
            pointerdown = true;
        }
        else
        {
            pointerdown = false;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        pointerdown= true;
     
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Debug.Log("wORKING BUTTON OFF");
        pointerdown = false;
    }
    /// <summary>
    /// Clearing the flag here means a release missed while disabled can't leave the animation
    /// frozen when the object is enabled again.
    /// </summary>
    void OnDisable()
    {
        pointerdown = false;
    }
}
