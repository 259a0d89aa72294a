/*
 * Adjusts a title text block inside the ribbon once the control has loaded. The ribbon is searched
 * for a visual child named "titleTextBlock", which then gets a 4-unit top margin and the Segoe UI
 * font.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using static NcCamUI.WpfExtension;

namespace NcEditorWPF.View
{
    /// <summary>
    /// TubeDrawTruncateUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class TubeDrawTruncateUserControl : UserControl
    {
        #region 构造函数
        public TubeDrawTruncateUserControl()
        {
            InitializeComponent();
            // The lookup waits for Loaded because the ribbon's visual tree, including the
            // templated title, is only complete by then.
            this.Loaded += TubeDrawTruncateUserControl_Loaded;
        }
        #endregion
        #region

        private void TubeDrawTruncateUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = this.MainRibbon.FindVisualChild<TextBlock>("titleTextBlock");
            textBlock.Margin = new Thickness(0, 4, 0, 0);
            textBlock.FontFamily = new FontFamily("Segoe UI");
        }
        #endregion
    }
}
