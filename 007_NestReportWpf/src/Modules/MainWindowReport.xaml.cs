using System;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using Bravevia.NcEditor.Localization;

namespace NestReport.Wpf.Modules
{
    /// <summary>
    /// The report manager: the template tree beside the preview, with the template jobs and the report
    /// settings. The main program finds this window by its title to embed it.
    /// </summary>
    public partial class MainWindowReport : Window
    {
        private NestReportEx nestReportEx;

        private ReportProgress reportProgress;

        public MainWindowReport()
        {
            InitializeComponent();
            this.Title = Localizer.LS("UI.NestReportManager", "排样报告管理");
            btnShow.Content = Localizer.LS("UI.Refresh", "刷新");
            btnPreview.Content = Localizer.LS("UI.PrintView", "打印预览");
            btnPrint.Content = Localizer.LS("UI.Print", "打印");
            btnCopy.Content = Localizer.LS("UI.NewCreateReport", "复制模板");
            btnEdit.Content = Localizer.LS("UI.Editor", "编辑");
            btnRename.Content = Localizer.LS("UI.Rename", "重命名");
            btnDelete.Content = Localizer.LS("UI.Delete", "删除");
            btnImport.Content = Localizer.LS("UI.ImportTemplate", "导入模板");
            btnExport.Content = Localizer.LS("UI.ExportTemplate", "导出模板");
            btnExportPdf.Content = Localizer.LS("UI.Export", "导出PDF");
            btnExportExcel.Content = Localizer.LS("UI.ExportExcel", "导出Excel");
            btnSets.Content = Localizer.LS("UI.Sets", "设置");

            nestReportEx = new NestReportEx(treeView, previewControl, ReportParam.tempPath, ReportParam.templatePath);
            // App hides this window when the main program signals that the report data is written.
            reportProgress = new ReportProgress();
            ReportProgress.SetLabel = string.Empty;
            UpdateButtons();
        }

        private void Window_SourceInitialized(object sender, EventArgs e)
        {
            NestReportEx.winHelper = new WindowInteropHelper(this);
            NestReportEx.MainWinHandle = NestReportEx.winHelper.Handle;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            reportProgress.Show();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            reportProgress.Close();
            nestReportEx.Window_ClosedTemplate();
        }

        /// <summary>
        /// Shows the selected template again with the current data, or selects the first template.
        /// </summary>
        public void RefreshReport()
        {
            TreeViewWithIcons viewItem = treeView.SelectedItem as TreeViewWithIcons;
            if (viewItem != null && viewItem.Tag != null && !string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                nestReportEx.ShowReport(viewItem.Tag.ToString());
                return;
            }
            nestReportEx.SelectedFirstItem(treeView.Items);
        }

        /// <summary>
        /// Editing, renaming and deleting are for custom templates only.
        /// </summary>
        private void UpdateButtons()
        {
            bool custom = nestReportEx.SetToolBarStatu();
            btnEdit.IsEnabled = custom;
            btnRename.IsEnabled = custom;
            btnDelete.IsEnabled = custom;
        }

        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            UpdateButtons();
        }

        private void BtnShow_Click(object sender, RoutedEventArgs e)
        {
            RefreshReport();
        }

        private void BtnPreview_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.PrintNestReportView();
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.PrintNestReport();
        }

        private void BtnCopy_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.NewNestReportTemplate();
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.EditNestReportTemplate();
        }

        private void BtnRename_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.FileNameTemplate();
        }

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.DeleteNestReportTemplate();
        }

        private void BtnImport_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.InReportNestReportTemplate();
        }

        private void BtnExport_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.ExportNestReportTemplate();
        }

        private void BtnExportPdf_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.ExportNestReport();
        }

        private void BtnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            nestReportEx.Export_Excel2007();
        }

        /// <summary>
        /// After the settings change, the main program writes the report data again: ReportConfigEnd.json
        /// in the temporary folder tells it so, and the progress window shows until the data is written.
        /// </summary>
        private void BtnSets_Click(object sender, RoutedEventArgs e)
        {
            bool changed = false;
            Sets sets = new Sets(int.Parse(ReportParam.softType));
            sets.Owner = this;
            sets.SetValueChanged += () => changed = true;
            sets.ShowDialog();
            if (changed)
            {
                File.Create(ReportParam.tempPath + "ReportConfigEnd.json").Close();
                reportProgress.Show();
            }
        }
    }
}
