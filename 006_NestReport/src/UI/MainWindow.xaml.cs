using System;
using System.Windows;
using System.Windows.Interop;

namespace NestReport.UI
{
    /// <summary>
    /// The template tree and the preview of the selected template. Templates and report data sit
    /// where the main program puts them: Templates\NestReport\LaserTube\ and UserConfig\NestReport\
    /// beside the executable.
    /// </summary>
    public partial class MainWindow : Window
    {
        private NestReportEx nestReportEx;

        public MainWindow()
        {
            InitializeComponent();
            NestReportHelp.RegisterFunction();
            nestReportEx = new NestReportEx(treeView, previewControl,
                AppDomain.CurrentDomain.BaseDirectory + "UserConfig\\NestReport\\",
                AppDomain.CurrentDomain.BaseDirectory + "Templates\\NestReport\\LaserTube\\");
        }

        private void Window_SourceInitialized(object sender, EventArgs e)
        {
            NestReportEx.winHelper = new WindowInteropHelper(this);
            NestReportEx.MainWinHandle = NestReportEx.winHelper.Handle;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            nestReportEx.Window_ClosedTemplate();
        }
    }
}
