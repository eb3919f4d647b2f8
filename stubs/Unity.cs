// Stand-in for the Unity engine and TextMeshPro (not rebuilt here): only the members the scripts call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => GetComponent<Transform>();
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        /// <summary>
        /// Stored exactly as assigned; Unity reports these angles normalized to the range 0 to 360.
        /// </summary>
        public Vector3 eulerAngles { get; set; }
    }

    public class Coroutine { }

    public class WaitForSecondsRealtime
    {
        public float waitTime;
        public WaitForSecondsRealtime(float time) { waitTime = time; }
    }

    public class MonoBehaviour : Component
    {
        // Runs the coroutine to its end, waiting out each WaitForSecondsRealtime.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // Unlike Unity, which resumes a coroutine over later frames and returns at its first
            // yield, this blocks the caller until the routine finishes.
            while (routine.MoveNext())
                if (routine.Current is WaitForSecondsRealtime w)
                    Thread.Sleep((int)(w.waitTime * 1000));
            return new Coroutine();
        }
    }

    public class GameObject
    {
        internal static List<GameObject> sahne = new List<GameObject>();
        readonly List<Component> bilesenler = new List<Component>();
        public string name, tag;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            sahne.Add(this);
        }
        public void SetActive(bool value) { activeSelf = value; }
        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            bilesenler.Add(c);
            return c;
        }
        public T GetComponent<T>() => bilesenler.OfType<T>().FirstOrDefault();
        public void SendMessage(string methodName)
        {
            foreach (var c in bilesenler)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
        }
        public static GameObject Find(string name) => sahne.FirstOrDefault(g => g.activeSelf && g.name == name);
        public static GameObject FindWithTag(string tag) => sahne.FirstOrDefault(g => g.activeSelf && g.tag == tag);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> degerler = new Dictionary<string, string>();
        public static void SetString(string key, string value) { degerler[key] = value; }
        public static string GetString(string key) => degerler.TryGetValue(key, out var v) ? v : "";
        public static void DeleteAll() { degerler.Clear(); }
    }

    public static class Random
    {
        static readonly System.Random uretec = new System.Random();
        public static int Range(int min, int max) => uretec.Next(min, max);
    }

    public static class Application
    {
        public static event System.Action quitting;
        public static void Quit() { quitting?.Invoke(); }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        static int aktif;
        public static void LoadScene(int sceneBuildIndex)
        {
            // Takes effect at once; Unity finishes loading a scene in a later frame. The previous
            // objects only leave the search list and stay usable through existing references.
            GameObject.sahne.Clear();
            aktif = sceneBuildIndex;
        }
        public static Scene GetActiveScene() => new Scene { buildIndex = aktif };
    }
}

namespace UnityEngine.UI
{
    public class Button : Component { }
}

namespace TMPro
{
    public class TMP_InputField : UnityEngine.Component
    {
        public string text = "";
    }
}
