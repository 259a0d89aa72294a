using System;
using System.Windows;
using System.Windows.Interop;
using Bravevia.NcEditor.Localization;

namespace NestReport.UI
{
    /// <summary>
    /// The template tree and the preview of the selected template. The tree's right-click menu holds the
    /// jobs on one template; the tool bar imports a template, exports the selected one and exports its
    /// report to Excel.
    /// Templates and report data sit where the main program puts them: Templates\NestReport\LaserTube\
    /// and UserConfig\NestReport\ beside the executable.
    /// </summary>
    public partial class MainWindow : Window
    {
        private NestReportEx nestReportEx;

        public MainWindow()
        {
            InitializeComponent();
            btnImport.Content = Localizer.LS("UI.ImportTemplate", "导入模板");
            btnExport.Content = Localizer.LS("UI.ExportTemplate", "导出模板");
            btnExportExcel.Content = Localizer.LS("UI.ExportExcel", "导出Excel");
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

        private void BtnImport_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.InReportNestReportTemplate();
        }

        private void BtnExport_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.ExportNestReportTemplate();
        }

        private void BtnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.Export_Excel2007();
        }
    }
}
