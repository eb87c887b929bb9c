/*
 * Wakes the plugin and prints each bundle registration it made, then feeds each command-line
 * argument to both timers in turn: "enter" fires a trigger entry, and any other argument becomes
 * the frame's deltaTime for one Update.
 */
#:project ../src/Doom_Items.csproj
// Plays BepInEx, which wakes the plugin, and Unity, which runs the timers' frames and trigger events.
using UnityEngine;

new Torvebex.Doom_Items.Doom_ItemsPlugin().SendMessage("Awake");
foreach (var load in OtherLoader.OtherLoader.DirectLoads)
    Console.WriteLine(string.Join(" | ", load));

var timer = new Timer { timerText = new TextMesh(), Mesh1 = new TextMesh(), Mesh2 = new TextMesh() };
var timer2 = new Timer2 { timerText = new TextMesh(), Mesh1 = new TextMesh() };
foreach (var arg in args)
{
    foreach (Component script in new Component[] { timer, timer2 })
    {
        if (arg == "enter")
        {
            script.SendMessage("OnTriggerEnter", new Collider());
        }
        else
        {
            Time.deltaTime = float.Parse(arg);
            script.SendMessage("Update");
        }
    }
    // Prints one output row per argument, after both timers have handled it.
    Console.WriteLine(string.Join(" | ", arg, timer.timerText.text, timer.Mesh1.text, timer.Mesh2.text, timer2.timerText.text, timer2.Mesh1.text));
}
