// A plain stand-in for the Unity engine, which does not run here: what src/ calls, and the engine's part of a frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Does nothing in this stub; in Unity it keeps the object from being destroyed when
        /// another scene loads.
        /// </summary>
        static public void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Engine.Run(routine);
    }

    public class GameObject : Object
    {
        List<Component> components = new();
        public bool activeSelf = true;
        public Transform transform => GetComponent<Transform>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Engine.Call(component, "Awake");
            Engine.starting.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public class Transform : Component
    {
        public Vector3 eulerAngles;

        public void Rotate(float x, float y, float z)
        {
            eulerAngles = new Vector3 { x = (eulerAngles.x + x) % 360f, y = (eulerAngles.y + y) % 360f, z = (eulerAngles.z + z) % 360f };
        }
    }

    public class Collider : Component
    {
    }

    public class Sprite : Object
    {
    }

    static public class PlayerPrefs
    {
        static Dictionary<string, int> values = new();
        /// <summary>
        /// Values live only in this dictionary for the process; Unity's PlayerPrefs saves them
        /// between runs.
        /// </summary>
        static public int GetInt(string key, int defaultValue = 0) => values.GetValueOrDefault(key, defaultValue);
        static public void SetInt(string key, int value) => values[key] = value;
    }

    public class WaitForSecondsRealtime
    {
        public float until;
        /// <summary>
        /// Measured on Engine.time, which moves only by frame lengths, not the real clock Unity
        /// uses.
        /// </summary>
        public WaitForSecondsRealtime(float seconds) => until = Engine.time + seconds;
    }

    public class AsyncOperation
    {
        public float progress;
        public bool allowSceneActivation = true;
        public bool isDone;
    }

    static public class Engine
    {
        static public float time;
        static public List<Component> starting = new();
        static List<IEnumerator> routines = new();

        // One frame: the clock moves by its length, then Start for new components, then each due coroutine.
        static public void Frame(float seconds)
        {
            time += seconds;
            foreach (Component component in starting.ToArray())
            {
                starting.Remove(component);
                Call(component, "Start");
            }
            foreach (IEnumerator routine in routines.ToArray())
            {
                object wait = routine.Current;
                if (wait is WaitForSecondsRealtime realtime && time < realtime.until || wait is AsyncOperation load && !load.isDone)
                {
                    continue;
                }
                routines.Remove(routine);
                Run(routine);
            }
        }

        static public void Run(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                routines.Add(routine);
            }
        }

        static public void Call(Component component, string method) => component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

namespace UnityEngine.SceneManagement
{
    static public class SceneManager
    {
        // No build settings here: a scene opened by build index is known by that index.
        static public string active;

        static public AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation load = new AsyncOperation();
            Engine.Run(Load(load, sceneName));
            return load;
        }

        // The load waits at 0.9 until its scene may be activated.
        static IEnumerator Load(AsyncOperation load, string sceneName)
        {
            yield return null;
            while (!load.allowSceneActivation)
            {
                load.progress = 0.9f;
                yield return null;
            }
            active = sceneName;
            load.isDone = true;
        }

        static public void LoadScene(int sceneBuildIndex) => active = sceneBuildIndex.ToString();
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}
