// Stand-in for Unity's UnityEngine: the host calls a script's messages through SendMessage.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public void SendMessage(string methodName, object value = null)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, value == null ? null : new[] { value });
        }
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public static class Time
    {
        /// <summary>
        /// Settable here so callers can pick the frame time, whereas Unity's Time.deltaTime is
        /// read-only.
        /// </summary>
        public static float deltaTime { get; set; }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) { return (int)Math.Floor(f); }
    }
}

namespace UnityEngine.UI { }
