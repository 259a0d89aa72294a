using System;

namespace Bravevia.Laser.CommonControls
{
    /// <summary>
    /// The controls' text lookup. The program hands in its own LS through SetLS; until then LS
    /// answers the default text.
    /// </summary>
    public static class Localizer
    {
        private static Func<string, string, string> ls;

        public static void SetLS(Func<string, string, string> func)
        {
            ls = func;
        }

        public static string LS(string key, string defaultText)
        {
            return ls?.Invoke(key, defaultText) ?? defaultText;
        }
    }
}
