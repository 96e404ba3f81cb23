/*
 * Stand-in for the Unity engine's built-in components and script types (UnityEngine): audio,
 * animation, the rigidbody, colliders and collisions, WaitForSeconds and the script attributes,
 * with the members the game's scripts call. Nothing renders and nothing is heard: each keeps the
 * state the scripts set, for the host to see.
 */
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public AudioClip clip;
        public bool playOnAwake = true;

        // The clips played through PlayOneShot, for the host to count.
        public int oneShotsPlayed;

        public void PlayOneShot(AudioClip clip)
        {
            oneShotsPlayed++;
        }
    }

    public class Animator : Behaviour
    {
    }

    // Holds a velocity that AddForce changes (a unit mass pushed over the frame); each frame the
    // engine moves the body by it.
    public class Rigidbody : Component
    {
        public Vector3 velocity;

        public void AddForce(float x, float y, float z)
        {
            velocity += new Vector3(x, y, z) * Time.deltaTime;
        }
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public Collision(Collider collider)
        {
            this.collider = collider;
        }

        public Collider collider { get; private set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }
}
