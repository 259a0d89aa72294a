// Stand-in for DevExpress.Xpf.Core's ThemedWindow (not served here): a plain WPF Window with a header brush.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    public partial class ThemedWindow : Window
    {
        public static readonly DependencyProperty HeaderForegroundProperty =
            DependencyProperty.Register("HeaderForeground", typeof(Brush), typeof(ThemedWindow), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Brush of the title bar's text and buttons.
        /// </summary>
        public Brush HeaderForeground
        {
            get { return (Brush)GetValue(HeaderForegroundProperty); }
            set { SetValue(HeaderForegroundProperty, value); }
        }
    }

    /// <summary>
    /// The title bar of a ThemedWindow (template part PART_HeaderBorder).
    /// </summary>
    public partial class ThemedWindowHeader : ContentControl
    {
    }

    /// <summary>
    /// A button of the title bar (PART_Minimize, PART_Maximize, PART_Restore, PART_CloseButton).
    /// </summary>
    public partial class HeaderItemControl : ContentControl
    {
    }
}
