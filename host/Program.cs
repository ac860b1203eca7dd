// The start: does what Unity does for this game. It loads scene 0, runs the frame loop and takes the
// player's taps from standard input, one command a line:
//   Class.Method [argument]   tap the button wired to that public method of that script (an int or string
//                             argument where the method takes one; for a method without parameters, the
//                             number picks which of the script's objects, e.g. the third hero button: 2)
//   wait S                    run S seconds of game time
//   quit                      (and end of input) end the program
// As game time runs it prints every UI Text that appeared or changed, as "object name: text".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    static readonly Dictionary<Text, string> shown = new Dictionary<Text, string>();

    public static int Main()
    {
        Scenes.Register();
        EngineLoop.LoadScene(0);
        EngineLoop.Run(0.5f);
        PrintTexts();
        string line;
        while (!EngineLoop.QuitRequested && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line == "" || line.StartsWith("#")) continue;
            if (line == "quit") break;
            Console.WriteLine("> " + line);
            try { Command(line); }
            catch (Exception e)
            {
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
                Console.Error.WriteLine(e.InnerException ?? e);
            }
            PrintTexts();
        }
        PlayerPrefs.Save();
        return 0;
    }

    public static void Command(string line)
    {
        var parts = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (parts[0] == "wait") { EngineLoop.Run(float.Parse(parts[1], CultureInfo.InvariantCulture), PrintTexts); return; }
        Tap(parts[0], parts.Length > 1 ? parts[1] : null);
        EngineLoop.Run(EngineLoop.FrameTime);
    }

    // A tap on the button wired to Class.Method: the handler runs on the script's object in the current scene.
    public static void Tap(string handler, string argument = null)
    {
        var names = handler.Split('.');
        var targets = EngineLoop.SceneObjects.SelectMany(o => o.GetComponents<MonoBehaviour>())
            .Where(m => m.GetType().Name == names[0] && m.gameObject.activeInHierarchy).ToList();
        var method = targets.FirstOrDefault()?.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance)
            ?? throw new ArgumentException($"no {handler} in this scene");
        var ps = method.GetParameters();
        object[] args = ps.Length == 0 ? new object[0]
            : new[] { ps[0].ParameterType == typeof(int) ? int.Parse(argument) : (object)argument };
        var target = ps.Length == 0 && argument != null ? targets[int.Parse(argument)] : targets[0];
        method.Invoke(target, args);
    }

    public static void PrintTexts()
    {
        foreach (var text in EngineLoop.SceneObjects.SelectMany(o => o.GetComponents<Text>()).ToList())
        {
            bool visible = text.gameObject.activeInHierarchy;
            shown.TryGetValue(text, out var last);
            if (visible && last != text.text && (last != null || text.text != "")) Console.WriteLine($"{text.name}: {text.text}");
            shown[text] = visible ? text.text : null;
        }
    }
}
