// A plain stand-in for the Unity engine.
global using System.Numerics;
global using Mathf = System.MathF;
using System.Reflection;

namespace UnityEngine;

public class GameObject : List<Component> {
    public GameObject parent;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
    public Vector3 right => Vector3.Transform(Vector3.UnitX, rotation);
    public T GetComponentInParent<T>() where T : class => this.OfType<T>().FirstOrDefault() ?? parent?.GetComponentInParent<T>();
    public T AddComponent<T>() where T : Component, new() { Add(new T { gameObject = this }); return (T)this[^1]; }
}

public class Component {
    public GameObject gameObject;
    public GameObject transform => gameObject;
    public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Unlike Unity, which reaches every script on the object, this calls only this component's own
    /// non-public method.
    /// </summary>
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
    public static implicit operator bool(Component component) => component is not null;
}

public class MonoBehaviour : Component { }
public class Rigidbody : Component { public Vector3 velocity; }
public static class Time { public static float deltaTime; }
public static class Debug { public static void LogWarning(object message, object context) => Console.Error.WriteLine(message); }

public static class QuaternionExtensions {
    extension(Quaternion) {
        public static Quaternion AngleAxis(float degrees, Vector3 axis) => Quaternion.CreateFromAxisAngle(axis, float.DegreesToRadians(degrees));
    }
}
