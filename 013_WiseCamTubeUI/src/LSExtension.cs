using System;
using Bravevia.NcEditor.Localization;

namespace WiseCamTubeUI
{
    /// <summary>
    /// Localized text through the shared Localizer, callable as LSExtension.LS(key, def) or
    /// as key.LS(def).
    /// </summary>
    public static class LSExtension
    {
        public static string LS(this string key, string def)
        {
            return Localizer.LS(key, def);
        }

        /// <summary>
        /// Degrees to radians.
        /// </summary>
        public static double ToRadian(this double degree)
        {
            return degree * Math.PI / 180;
        }
    }
}
