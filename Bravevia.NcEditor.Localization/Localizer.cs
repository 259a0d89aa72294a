using System;
using System.Collections.Generic;
using System.IO;

namespace Bravevia.NcEditor.Localization
{
    /// <summary>
    /// The text of the user interface in the current language.
    /// A language file is Languages\{lang}.lang beside the program, one "key=text" a line;
    /// a key that no loaded file holds answers the default text its caller passes.
    /// </summary>
    public static class Localizer
    {
        private static readonly object sync = new object();
        private static Dictionary<string, string> texts = new Dictionary<string, string>();

        /// <summary>The current language, e.g. "zh-CN" or "en-US".</summary>
        public static string Lang { get; private set; } = "zh-CN";

        /// <summary>The folder that holds the language files.</summary>
        public static string LanguageDirectory { get; set; } =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");

        /// <summary>Switches to the language and loads its file where there is one.</summary>
        public static void InitializeByLang(string lang)
        {
            var loaded = new Dictionary<string, string>();
            string file = Path.Combine(LanguageDirectory, lang + ".lang");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                        loaded[line.Substring(0, split).Trim()] = line.Substring(split + 1).Replace("\\n", "\n");
                }
            }
            lock (sync)
            {
                Lang = lang;
                texts = loaded;
            }
        }

        /// <summary>The current language's text for the key, else the default text.</summary>
        public static string LS(string key, string defaultText)
        {
            string text;
            lock (sync)
            {
                if (key != null && texts.TryGetValue(key, out text))
                    return text;
            }
            return defaultText;
        }
    }
}
