// Stand-in for the Unity engine, a host not rebuilt here: only what src/ and the example call.
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new();
    public object[] children = [];
    public T GetComponentInChildren<T>() => (T)System.Array.Find(children, child => child is T);
    /// <summary>
    /// Finds only non-public methods of this object and throws when none exists; Unity also reaches
    /// public ones on every component and just logs the miss.
    /// </summary>
    public void SendMessage(string name) => GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
}

public class Transform
{
    public Vector3 position, eulerAngles;
}

public class GameObject
{
    public bool activeSelf;
    public void SetActive(bool value) => activeSelf = value;
}

public class Animator
{
    System.Collections.Generic.Dictionary<string, int> integers = [];
    public void SetInteger(string name, int value) => integers[name] = value;
    public int GetInteger(string name) => integers[name];
}

public class AudioSource
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Time
{
    public static float deltaTime;
}

public static class Vector3_extensions
{
    extension(Vector3)
    {
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float max_distance)
        {
            Vector3 way = target - current;
            float length = way.Length();
            return length <= max_distance ? target : current + way / length * max_distance;
        }
    }
}
