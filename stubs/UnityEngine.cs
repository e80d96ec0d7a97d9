// Stands in for the Unity engine: only what the scripts and Program.cs use.
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public Vector3 normalized => this * (1 / magnitude);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:0.0}, {y:0.0})";
}

public struct Quaternion { public static Quaternion identity; }

public static class Mathf { public static float Abs(float f) => MathF.Abs(f); }

public static class Time { public static float deltaTime = 0.02f, time; }

public static class Input
{
    public static Vector3 mousePosition;
    public static bool click;
    /// <summary>
    /// The button argument is ignored, unlike Unity, which reports only the given button.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => click;
}

public class Camera
{
    public static Camera main = new();
    public Vector3 ScreenToWorldPoint(Vector3 position) => position; // one unit to a pixel
}

public class Transform
{
    public Vector3 position, up = Vector3.up;
    public Transform parent;
    public void Translate(Vector3 translation) => position += translation;
}

public class GameObject
{
    public string name, tag;
    public Transform transform = new();
    public List<MonoBehaviour> scripts = new();

    public GameObject(string name) { this.name = name; SceneManager.objects.Add(this); }

    public bool CompareTag(string tag) => this.tag == tag;

    public void AddComponent(MonoBehaviour script)
    {
        script.gameObject = this;
        scripts.Add(script);
        script.Call("Awake");
        // Start runs at once here, where Unity defers it to just before the object's first Update.
        script.Call("Start");
    }
}

public class MonoBehaviour
{
    public static List<Action> invokes = new();
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public void Call(string method, params object[] args) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);

    public void InvokeRepeating(string methodName, float time, float repeatRate)
    {
        float due = Time.time + time;
        invokes.Add(() => { if (Time.time >= due) { due += repeatRate; Call(methodName); } });
    }

    /// <summary>
    /// Removal happens at once here, while Unity destroys the object after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => SceneManager.objects.Remove(obj);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name);
        copy.transform.position = position;
        foreach (var script in original.scripts) copy.AddComponent((MonoBehaviour)script.MemberwiseClone());
        return copy;
    }
}

// Round, of radius 0.5.
public class Collider2D : MonoBehaviour { }

public class Collision2D { }
