/*
 * Destroys its own GameObject a set number of seconds after Awake, scheduled by method name
 * through Invoke; when m_DetachChildren is set, the children are unparented first so they are not
 * destroyed with it.
 */
using UnityEngine;

namespace UnityStandardAssets.Utility
{
    public class TimedObjectDestructor : MonoBehaviour
    {
        [SerializeField] private bool m_DetachChildren;
        [SerializeField]
        private float m_TimeOut = 1.0f;        // time to wait before destroying the parent object.


        private void Awake()
        {
            // destroy the object after a certain time.
            Invoke("DestroyNow", m_TimeOut);
        }


        private void DestroyNow()
        {
            if (m_DetachChildren)
            {
                transform.DetachChildren();
            }
            DestroyObject(gameObject);
        }
    }
}
