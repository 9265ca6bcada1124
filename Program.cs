// The engine's part: builds the scene, sends Start and turns typed piece numbers into clicks.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// GetMethod and GetField with these flags find only private or protected instance members, so
    /// a public name returns null and Send or Set then throws.
    /// </summary>
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    public static (GameManager, Piece[]) LoadScene()
    {
        var manager = new GameManager();
        // The AudioSource goes into components before Start runs, because the stub's PlayOneShot
        // is what prints each sound name.
        manager.components.Add(new AudioSource());
        var pieces = new Piece[4];
        for (int i = 0; i < 4; i++)
            Set(pieces[i] = new Piece(), "_gameManager", manager);
        Set(manager, "_pieces", pieces);
        foreach (var name in new[] { "Melange", "Clic", "Gagne" })
            Set(manager, "_son" + name, new AudioClip { name = name });
        Set(manager, "_carreFlashFx", new Animator());
        Send(manager, "Start");
        return (manager, pieces);
    }

    public static void Send(object target, string message) => target.GetType().GetMethod(message, Private).Invoke(target, null);

    static void Set(object target, string field, object value) => target.GetType().GetField(field, Private).SetValue(target, value);

    static void Main()
    {
        var (_, pieces) = LoadScene();
        // The empty first line prints the pieces once before any input. The loop ends when
        // ReadLine returns null at end of input.
        for (var line = ""; line != null; line = Console.ReadLine())
        {
            // Text such as "4", "-1" or "abc" clicks nothing, but the angles are still printed.
            if (int.TryParse(line, out int i) && i >= 0 && i < 4)
                Send(pieces[i], "OnMouseDown");
            Console.WriteLine("pieces: " + string.Join(" ", Array.ConvertAll(pieces, p => p.transform.rotation.eulerZ)));
        }
    }
}
