// Stand-in for the Unity engine, which is not rebuilt: only what the game's scripts and the start call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public static T FindObjectOfType<T>() where T : MonoBehaviour => GameObject.live.Select(o => o.script).OfType<T>().FirstOrDefault();
        /// <summary>
        /// Removal happens at once, unlike Unity, which destroys after the current frame.
        /// </summary>
        public static void Destroy(GameObject o) => GameObject.live.Remove(o);
        internal void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class GameObject
    {
        internal static List<GameObject> live = new List<GameObject>();
        internal MonoBehaviour script;
        public string tag;
        public GameObject() { live.Add(this); }
        /// <summary>
        /// Each object keeps only the latest script here, and Start runs at once, unlike Unity.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var t = new T { gameObject = this };
            script = t;
            t.Call("Start");
            return t;
        }
        public T GetComponent<T>() where T : MonoBehaviour => script as T;
        public static GameObject FindGameObjectWithTag(string tag) => live.Find(o => o.tag == tag);
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (var o in live.ToArray()) o.script.Call("Update");
        }
    }

    public static class Input { public static bool anyKey; }
    public static class Time { public static float deltaTime; }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
