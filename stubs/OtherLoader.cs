// Stand-in for the OtherLoader mod (h3vr.otherloader): records the item bundles registered with it.
using System.Collections.Generic;

namespace OtherLoader
{
    public class OtherLoader
    {
        public static readonly List<string[]> DirectLoads = new List<string[]>();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            DirectLoads.Add(new[] { folderPath, guid, dependencies, loadFirst, loadAny, loadLast });
        }
    }
}
