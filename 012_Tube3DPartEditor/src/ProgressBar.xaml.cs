/*
 * A borderless, non-resizable window that refuses to close until its owner sets CanClose to true.
 */
using System.ComponentModel;
using System.Windows;

namespace Tube3DPartEditor
{
    /// <summary>
    /// ProgressBar.xaml 的交互逻辑
    /// </summary>
    public partial class ProgressBar : Window
    {
        /// <summary>
        /// 窗体是否可关闭
        /// </summary>
        public bool CanClose { get; set; }
        
        public ProgressBar()
        {
            this.InitializeComponent();
            this.ResizeMode = ResizeMode.NoResize;
            this.WindowStyle = WindowStyle.None;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // This runs after base.OnClosing, which raises Closing, so it overrides whatever a
            // Closing handler set.
            e.Cancel = this.CanClose == false;
        }
    }
}
