// Stand-in for DevExpress.Xpf.Core's ThemeManager (not served here): holds the theme name set on an element; no themes are applied.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public static partial class ThemeManager
    {
        public static readonly DependencyProperty ThemeNameProperty =
            DependencyProperty.RegisterAttached("ThemeName", typeof(string), typeof(ThemeManager), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static string GetThemeName(DependencyObject d)
        {
            return (string)d.GetValue(ThemeNameProperty);
        }

        public static void SetThemeName(DependencyObject d, string value)
        {
            d.SetValue(ThemeNameProperty, value);
        }
    }
}
