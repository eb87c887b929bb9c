/*
 * Uses xUnit to check that waking the plugin registers its bundles from the assembly's folder, and
 * that each timer, once entered and run for one frame of a chosen length, shows the expected text.
 */
using System.IO;
using System.Linq;
using Torvebex.Doom_Items;
using UnityEngine;
using Xunit;

public class Tests
{
    static void EnterThenFrame(Component script, float seconds)
    {
        script.SendMessage("OnTriggerEnter", new Collider());
        Time.deltaTime = seconds;
        script.SendMessage("Update");
    }

    [Fact]
    public void PluginRegistersItsBundlesFromItsFolder()
    {
        new Doom_ItemsPlugin().SendMessage("Awake");
        var loads = OtherLoader.OtherLoader.DirectLoads;
        // Element 4 is the loadAny argument, following the stub's parameter order.
        Assert.Equal(new[] { "invulnerability", "beserk", "medkit" }, loads.Select(load => load[4]));
        Assert.All(loads, load => Assert.Equal(Path.GetDirectoryName(typeof(Doom_ItemsPlugin).Assembly.Location), load[0]));
    }

    [Fact]
    public void TimerStartsOnFirstEntryAndStopsOnSecond()
    {
        var timer = new Timer { timerText = new TextMesh(), Mesh1 = new TextMesh(), Mesh2 = new TextMesh() };
        EnterThenFrame(timer, 61.25f);
        // The second entry stops the timer, so this 1 s frame must not add to the 61.25 s, which
        // gives 01:01:250.
        EnterThenFrame(timer, 1);
        Assert.Equal("01:01:250", timer.timerText.text);
    }

    [Fact]
    public void Timer2CountsFromEntry()
    {
        var timer = new Timer2 { timerText = new TextMesh(), Mesh1 = new TextMesh() };
        EnterThenFrame(timer, 2.5f);
        Assert.Equal("00:02:500", timer.timerText.text);
    }
}
