// A stand-in for the Unity engine, which can't run here: only the members that the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
    }

    public class Object
    {
        internal static readonly HashSet<Object> kept = new();
        public string name;

        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
        public static void DontDestroyOnLoad(Object target) => kept.Add(target);
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new();
        private readonly List<Component> components = new();
        public string tag;
        public int layer;
        public Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name) => scene.Find(g => g.name == name);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Send(component, "Awake", null);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
            {
                Send(component, methodName, value);
            }
        }

        private static void Send(Component component, string methodName, object value)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform
    {
        public Transform parent;
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 forward = new Vector3(0, 0, 1);
        public Vector3 up = new Vector3(0, 1, 0);
        public Vector3 right = new Vector3(1, 0, 0);
    }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a + -b;
            return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }
    }

    public enum ForceMode { Impulse }

    public class Rigidbody : Component
    {
        public float mass = 1;
        public Vector3 linearVelocity;

        public void AddForce(Vector3 force, ForceMode mode) => linearVelocity += force * (1 / mass);
    }

    public record Collision(GameObject gameObject);

    public class Animator : Component
    {
        private readonly HashSet<string> triggers = new();
        public void SetTrigger(string name) => triggers.Add(name);
        public bool GetBool(string name) => triggers.Contains(name);
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public bool isPlaying;
        public readonly List<AudioClip> played = new();
        public void PlayOneShot(AudioClip clip, float volumeScale) => played.Add(clip);
        public void Stop() => isPlaying = false;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static bool isPlaying = true;
        public static void Quit() => isPlaying = false;
    }

    public static class Random
    {
        private static readonly System.Random random = new();
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public enum KeyCode { E }

    public static class Input
    {
        public static HashSet<KeyCode> keysDown = new();
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public record struct LayerMask(int value)
    {
        public static implicit operator LayerMask(int value) => new LayerMask(value);
    }

    public static class Physics
    {
        public static bool CheckSphere(Vector3 position, float radius, LayerMask layerMask)
        {
            return GameObject.scene.Any(g => (layerMask.value & 1 << g.layer) != 0 && Vector3.Distance(g.transform.position, position) <= radius);
        }
    }

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color yellow => new Color(1, 1, 0, 1);
    }

    public static class Gizmos
    {
        public static Color color;
        public static void DrawSphere(Vector3 center, float radius) { }
    }
}

namespace UnityEngine.UI
{
    public class Slider : MonoBehaviour
    {
        public float value;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(int buildIndex, string name);

    public static class SceneManager
    {
        public static string[] scenes = { };
        private static int active;

        public static Scene GetActiveScene() => new Scene(active, scenes[active]);

        public static void LoadScene(int sceneBuildIndex)
        {
            active = sceneBuildIndex;
            GameObject.scene.RemoveAll(g => !Object.kept.Contains(g));
        }

        public static void LoadScene(string sceneName) => LoadScene(Array.IndexOf(scenes, sceneName));
    }
}
