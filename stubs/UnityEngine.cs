// A plain stand-in for Unity's engine: only what the scripts call.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// A scene object; the flags show what a script asked of it
/// </summary>
public class GameObject
{
    public bool Destroyed;
    public bool KeptOnLoad;

    // Wakes the new component, as Unity does.
    public T AddComponent<T>() where T : MonoBehaviour, new() {
        var component = new T { gameObject = this };
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

/// <summary>
/// The base class of scripts
/// </summary>
public class MonoBehaviour
{
    public GameObject gameObject { get; internal set; }

    public static void Destroy(GameObject obj) {
        obj.Destroyed = true;
    }

    public static void DontDestroyOnLoad(GameObject obj) {
        obj.KeptOnLoad = true;
    }
}
