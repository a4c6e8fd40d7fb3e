// A stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute;

public class RequireComponent(Type type) : Attribute;

public class Object
{
    internal static HashSet<Object> kept = new();
    public string name;

    /// <summary>
    /// This removes at once and handles only GameObjects, whereas Unity defers destruction to the
    /// end of the frame and also destroys components.
    /// </summary>
    public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    public static void DontDestroyOnLoad(Object target) => kept.Add(target);
}

public class GameObject : Object
{
    internal static List<GameObject> scene = new();
    List<Component> components = new();
    public string tag;
    public int layer;
    public Transform transform = new();
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    /// <summary>
    /// Inactive objects are found here too, while Unity's Find skips them.
    /// </summary>
    public static GameObject Find(string name) => scene.Find(g => g.name == name);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        Send(component, "Awake", null);
        return component;
    }

    /// <summary>
    /// A component without the method is skipped silently, whereas Unity by default logs an error
    /// when nothing receives the message.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            Send(component, methodName, value);
        }
    }

    static void Send(Component component, string methodName, object value)
    {
        component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : [value]);
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component;

public class Transform
{
    public Transform parent;
    public Vector3 position, localScale, forward = new(0, 0, 1), up = new(0, 1, 0), right = new(1, 0, 0);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a) => new(-a.x, -a.y, -a.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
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
    HashSet<string> triggers = new();
    public void SetTrigger(string name) => triggers.Add(name);
    public bool GetBool(string name) => triggers.Contains(name);
}

public class AudioClip : Object;

public class AudioSource : Component
{
    public bool isPlaying;
    public List<AudioClip> played = new();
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
    public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
}

public enum KeyCode { E }

public static class Input
{
    public static HashSet<KeyCode> keysDown = new();
    public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
}

public record struct LayerMask(int value);

public static class Physics
{
    /// <summary>
    /// This tests object positions and layers with no colliders, unlike Unity, which tests
    /// colliders.
    /// </summary>
    public static bool CheckSphere(Vector3 position, float radius, LayerMask layerMask)
    {
        return GameObject.scene.Any(g => (layerMask.value & 1 << g.layer) != 0
            && (g.transform.position + -position) is var d && d.x * d.x + d.y * d.y + d.z * d.z <= radius * radius);
    }
}

public record struct Color(float r, float g, float b, float a)
{
    public static Color yellow => new(1, 1, 0, 1);
}

public static class Gizmos
{
    public static Color color;
    public static void DrawSphere(Vector3 center, float radius) { }
}
