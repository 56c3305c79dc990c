using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the one scene: makes MainGame with its Text, calls Start, then runs
/// frames of Update. Start and Update are private, so they are found by reflection, as the engine does.
/// </summary>
public class Scene
{
    readonly MainGame game = new MainGame { mainText = new Text() };

    /// <summary>
    /// Calls Start once, then runs a first frame with no key down, which draws the notice.
    /// </summary>
    public Scene()
    {
        call("Start");
        frame(KeyCode.None);
    }

    /// <summary>
    /// What the screen shows now.
    /// </summary>
    public string text => game.mainText.text;

    /// <summary>
    /// Runs a frame in which the key that the line names went down, then a frame with no key down,
    /// so that the new screen is drawn. A line that names no key gives frames with no key down.
    /// </summary>
    public string press(string line)
    {
        KeyCode key = Array.Find(Enum.GetValues<KeyCode>(),
            k => string.Equals(k.ToString(), line.Trim(), StringComparison.OrdinalIgnoreCase));
        frame(key);
        frame(KeyCode.None);
        return text;
    }

    void frame(KeyCode key)
    {
        Input.keyDownThisFrame = key;
        call("Update");
    }

    void call(string method)
    {
        typeof(MainGame).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(game, null);
    }

    /// <summary>
    /// Prints the notice, then the screen after each key read from standard input, one a line.
    /// </summary>
    static void Main()
    {
        Scene scene = new Scene();
        Console.WriteLine(scene.text);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine();
            Console.WriteLine(scene.press(line));
        }
    }
}
