// Stands in for FastReport.Utils.Res: the engine's own user-interface texts, read from a locale file (.frl, XML).
using System.Xml.Linq;

namespace FastReport.Utils
{
    public static class Res
    {
        internal static XDocument Locale { get; private set; }

        public static void LoadLocale(string fileName)
        {
            Locale = XDocument.Load(fileName);
        }
    }
}
