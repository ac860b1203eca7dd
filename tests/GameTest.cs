// Each test plays a new game: its own PlayerPrefs file, scene 0 built by the host's builders, taps and
// game time as the host delivers them. The scripts keep static instances, so tests run one at a time.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
    readonly string prefs = Path.GetTempFileName();

    protected GameTest()
    {
        File.Delete(prefs);
        EngineLoop.Reset(prefs);
        Scenes.Register();
        EngineLoop.LoadScene(0);
        EngineLoop.Run(0.5f);
    }

    // A tap on a button, then one frame, as the host does.
    protected static void Tap(string handler, string argument = null) => Program.Command(argument == null ? handler : handler + " " + argument);
    protected static void Wait(float seconds) => EngineLoop.Run(seconds);

    protected static string Text(string name) =>
        EngineLoop.SceneObjects.Where(o => o.name == name && o.activeInHierarchy).Select(o => o.GetComponent<Text>()).Last(t => t != null).text; // the newest, where toasts overlap

    public void Dispose()
    {
        File.Delete(prefs);
        Assert.Empty(EngineLoop.Exceptions);
    }
}
