/*
 * A BepInEx plugin that runs when Unity calls Awake. It stores the plugin's logger in a static
 * field, applies every Harmony patch in its own assembly, and then registers three asset bundles
 * with OtherLoader. Those bundles are loaded directly from the folder that holds the plugin's DLL.
 */
using BepInEx;
using FistVR;
using HarmonyLib;
using UnityEngine;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Lifetime;
using System.Security.Policy;
using System.Runtime.CompilerServices;


namespace Torvebex.Doom_Items
{
    [BepInPlugin("Torvebex.Doom_Items", "Doom_Items", "1.0.0")]
    [BepInDependency("h3vr.otherloader", "1.3.0")]
    [BepInProcess("h3vr.exe")]
    [System.ComponentModel.Description("Built with MeatKit")]
    public class Doom_ItemsPlugin : BaseUnityPlugin
    {
        internal static BepInEx.Logging.ManualLogSource Logger;
        /// <summary>
        /// Resolved once, when the type is initialised, from the location of this assembly; all
        /// three bundle registrations look for their files in this directory.
        /// </summary>
        private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        public Doom_ItemsPlugin() { }

        private void Awake()
        {
            // Assigned first so that the static logger is available to any code that runs while
            // LoadAssets is patching and registering.
            Logger = base.Logger;
            LoadAssets();

        }
        private void LoadAssets()
        {

            // Patches are applied before any bundle is registered, under the same id the
            // registrations use.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Torvebex.Doom_Items");

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Torvebex.Doom_Items", "", "", "invulnerability", "");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Torvebex.Doom_Items", "", "", "beserk", "");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Torvebex.Doom_Items", "", "", "medkit", "");
        }
    }
}
