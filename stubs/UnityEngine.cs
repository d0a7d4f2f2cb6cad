// Stand-in for the Unity engine: a scene of named objects holding components, and the console log.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly string name;
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name) => scene.Find(o => o.name == name);

        public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(c => c is T);

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        /// <summary>
        /// This stub only checks for null, whereas Unity's bool conversion also gives false for a
        /// destroyed object.
        /// </summary>
        public static implicit operator bool(GameObject o) => o is not null;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
}
