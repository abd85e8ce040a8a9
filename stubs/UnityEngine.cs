// Stand-in for the Unity engine, which is not rebuilt: only the members that src/ and start/ call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public bool enabled = true;
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        public string name;
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // Unlike Unity, the new script gets no Awake or OnEnable call here.
            var script = new T { gameObject = this };
            scripts.Add(script);
            return script;
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Calls the method on each enabled script, as the engine calls Start and Update.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var script in scripts.ToArray())
            {
                if (script.enabled)
                {
                    // A method that no script has is skipped silently, where Unity by default logs
                    // an error for a message with no receiver.
                    script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
                }
            }
        }
    }

    public class Transform
    {
        public GameObject gameObject;
        public Transform parent;
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
    }

    public struct Vector3
    {
        public static readonly Vector3 zero = new Vector3();
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float unscaledDeltaTime;
        public static float deltaTime => unscaledDeltaTime * timeScale;
    }

    public static class Application
    {
        /// <summary>
        /// Prints the link instead of opening it as Unity does.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("Opening " + url);
    }

    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");
        static readonly Dictionary<string, int> ints = File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(file))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out var value) ? value : defaultValue;

        /// <summary>
        /// Saves the file on each SetInt, whereas Unity holds changes until Save or quit.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            ints[key] = value;
            File.WriteAllText(file, JsonSerializer.Serialize(ints));
        }
    }

    public class TextAsset
    {
        public string text;
    }

    public static class Resources
    {
        /// <summary>
        /// A missing file throws here, where Unity's Load returns null.
        /// </summary>
        public static T Load<T>(string path) where T : TextAsset, new()
            => new T { text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "src/Resources", path + ".json")) };
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
    }
}
