// Stand-in for the Unity engine: only the members src/ calls. Sounds and triggers are printed.
using System.Collections.Generic;

namespace UnityEngine;

public class SerializeField : System.Attribute { }

public class MonoBehaviour
{
    public Transform transform = new();
    public List<object> components = new();
    public T GetComponent<T>() => (T)components.Find(c => c is T);
}

public class Transform { public Quaternion rotation; }

public struct Quaternion
{
    public float eulerZ;
    /// <summary>
    /// Keeps only z and drops x and y. Unity's Quaternion.Euler builds a full rotation from all
    /// three angles.
    /// </summary>
    public static Quaternion Euler(float x, float y, float z) => new() { eulerZ = z };
}

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public class AudioClip { public string name; }

/// <summary>
/// Writes the clip name to the console instead of playing audio as Unity does.
/// </summary>
public class AudioSource { public void PlayOneShot(AudioClip clip) => System.Console.WriteLine(clip.name); }

/// <summary>
/// Writes the trigger name instead of setting an Animator parameter as Unity does.
/// </summary>
public class Animator { public void SetTrigger(string name) => System.Console.WriteLine(name); }
