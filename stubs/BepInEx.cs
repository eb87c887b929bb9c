// Stand-in for BepInEx, the mod loader that wakes the plugin.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Keeps no arguments, unlike BepInEx, which stores them as GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid, string minimumVersion) { }
    }

    public class BepInProcess : Attribute
    {
        public BepInProcess(string processName) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}
