// Stand-in for the Unity engine, which can't run here.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class GameObject
{
    /// <summary>
    /// Starts false here, unlike Unity, where a new GameObject is active.
    /// </summary>
    public bool activeSelf { get; private set; }

    public void SetActive(bool value) => activeSelf = value;
}

public static class Debug
{
    public static void LogWarning(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();

    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);

    public static void SetInt(string key, int value) => ints[key] = value;
}
