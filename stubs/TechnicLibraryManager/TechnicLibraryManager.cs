// Stand-in for the technics library manager of the native CAM engine (TechnicLibraryManager.dll),
// which can't be had: it keeps the library paths the program hands it.
using System.Collections.Generic;

namespace TechnicLibraryManager
{
    public class TechnicLibraryManager
    {
        private static readonly TechnicLibraryManager instance = new TechnicLibraryManager();

        public Dictionary<string, string> Paths { get; } = new Dictionary<string, string>();

        public static TechnicLibraryManager GetInstance()
        {
            return instance;
        }

        public void Initialize(Dictionary<string, string> paths)
        {
            foreach (var item in paths)
                Paths[item.Key] = item.Value;
        }
    }
}
