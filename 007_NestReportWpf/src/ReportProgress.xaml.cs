/*
 * A centered, borderless, fixed-size progress window that stores itself in the static
 * processWindow field, so other code can reach it without holding a reference.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Bravevia.NcEditor.Localization;

namespace NestReport.Wpf
{
    /// <summary>
    /// ReportProgress.xaml 的交互逻辑
    /// </summary>
    public partial class ReportProgress : Window
    {
        public static ReportProgress processWindow;

        public ReportProgress()
        {
            // Each new instance overwrites the static field, so the last one built is the one
            // reached.
            processWindow = this;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.ResizeMode = ResizeMode.NoResize;
            this.WindowStyle = WindowStyle.None;
            InitializeComponent();
        }

        public static String SetLabel
        {
            set { 
                 // The assigned string is not used; the label always gets the localized loading
                 // text.
                 processWindow.progressLabel.Content=Localizer.LS("NestReport.LoadingData","数据加载中...");
            }
        }

        public int ViewValue
        {
            set
            {
                this.progressBar.Value = Convert.ToDouble(value);
            }
        }
    }
}
