using System.Windows;
using System.Windows.Controls.Ribbon;

namespace Kino.Toolkit.Wpf
{
    /// <summary>
    /// A ribbon window whose minimize button can be taken away (CanMinimize false); the windows
    /// call WindowExtensions.HideMinimizeButtons once their handle exists.
    /// </summary>
    public class ExtendedRibbonWindow : RibbonWindow
    {
        public static readonly DependencyProperty CanMinimizeProperty =
            DependencyProperty.Register(nameof(CanMinimize), typeof(bool), typeof(ExtendedRibbonWindow), new PropertyMetadata(true));

        public bool CanMinimize
        {
            get { return (bool)GetValue(CanMinimizeProperty); }
            set { SetValue(CanMinimizeProperty, value); }
        }
    }
}
