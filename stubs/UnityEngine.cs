// A plain stand-in for the Unity engine: only what the scripts and the example use.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component { }

public class Collider2D : Component { }

public class Rigidbody2D : Component { public float gravityScale = 1, mass = 1; }

public class RectTransform : Component { public RectangleF screenRect; }

public class GameObject
{
    readonly List<Component> components = new();
    public string tag = "Untagged";
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Reaches inactive objects and ignores a missing receiver, unlike Unity, which sends nothing
    /// to inactive objects and by default logs an error.
    /// </summary>
    public void SendMessage(string methodName, params object[] value)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value);
    }
}

public static class RectTransformUtility
{
    public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 point) => rect.screenRect.Contains(point.X, point.Y);
}

public static class Input
{
    public static int? mouseButtonDown;
    public static Vector2 mousePosition;
    public static bool GetMouseButtonDown(int button) => button == mouseButtonDown;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}
