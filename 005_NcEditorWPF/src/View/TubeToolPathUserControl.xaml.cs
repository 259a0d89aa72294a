/*
 * Restyles the ribbon's title once the control has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Kino.Toolkit.Wpf;
using static NcCamUI.WpfExtension;

namespace NcEditorWPF.View
{
    /// <summary>
    /// TubeToolPathUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class TubeToolPathUserControl : UserControl
    {
        public TubeToolPathUserControl()
        {
            InitializeComponent();
        }

        private void TubeToolPathUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Finds the text block named "titleTextBlock" inside the ribbon's visual tree, pushes
            // it down 4 units from the top and sets its font to Segoe UI.
            TextBlock mainTitle = this.MainRibbon.FindVisualChild<TextBlock>("titleTextBlock");
            mainTitle.Margin = new Thickness(0, 4, 0, 0);
            mainTitle.FontFamily = new FontFamily("Segoe UI");
        }
    }
}
