/*
 * Runs a list of timed actions set in the Inspector. On Awake each entry starts its own wait,
 * after which its target is shown, hidden or destroyed, or the scene is reloaded. All delays count
 * from Awake at the same time rather than one after another, and they run on scaled game time.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityStandardAssets.Utility
{
    public class TimedObjectActivator : MonoBehaviour
    {
        public enum Action
        {
            Activate,
            Deactivate,
            Destroy,
            ReloadLevel,
            Call,
        }


        [System.Serializable]
        public class Entry
        {
            public GameObject target;
            public Action action;
            public float delay;
        }


        [System.Serializable]
        public class Entries
        {
            public Entry[] entries;
        }


        public Entries entries = new Entries();


        void Awake()
        {
            foreach (var entry in entries.entries)
            {
                switch (entry.action)
                {
                    case Action.Activate:
                        // The coroutines run on this component, so deactivating or destroying its
                        // GameObject before a delay ends cancels the pending action.
                        StartCoroutine(Activate(entry));
                        break;
                    case Action.Deactivate:
                        StartCoroutine(Deactivate(entry));
                        break;
                    case Action.Destroy:
                        // Destroy takes the delay itself, so this case needs no coroutine.
                        Destroy(entry.target, entry.delay);
                        break;
                    case Action.ReloadLevel:
                        StartCoroutine(ReloadLevel(entry));
                        break;
                }
            }
        }

        

        private IEnumerator Activate(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            entry.target.SetActive(true);
        }

        private IEnumerator Deactivate(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            entry.target.SetActive(false);
        }

        private IEnumerator ReloadLevel(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            // Reloads the scene by the name of the first loaded scene.
            SceneManager.LoadScene(SceneManager.GetSceneAt(0).name);
        }
    }
}
