/*
 * Builds a WPF tree of FastReport template files (.frx) from a standard folder and a custom
 * folder, and runs template actions on whichever node is selected in that tree. The constructor
 * derives the folder paths and the data XML path, then CreateTree walks both folders recursively
 * through OutputDirectory, tagging each file node with its full path and wiring its selection,
 * right-click and rename handlers. Selecting a node calls ShowReport, which loads the tagged
 * template into the shared report field and renders it in the embedded preview control. Every
 * action that loads a template first goes through RegisterData, which re-reads the XML file into a
 * DataSet and registers its tables. Copy, import and delete change files on disk, then clear and
 * rebuild the whole tree, so node objects do not survive these actions.
 */
using NestReport.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Export.OoXML;
using System.Windows.Input;
using FastReport.Preview;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Bravevia.NcEditor.Localization;

namespace NestReport
{
    /// <summary>
    /// The public action methods take no node argument; they read _treeView.SelectedItem, so the
    /// tree selection is the input for printing, previewing, exporting, copying, editing, deleting
    /// and renaming.
    /// </summary>
    public class NestReportEx
    {
        /// <summary>
        /// 主窗体句柄
        /// </summary>
        public static System.Windows.Interop.WindowInteropHelper winHelper = null;

        /// <summary>
        /// 主窗体句柄
        /// </summary>
        public static IntPtr MainWinHandle = IntPtr.Zero;

        /// <summary>
        /// 简易菜单功能
        /// </summary>
        public static bool buttonStatus = true;

        /// <summary>
        /// Receives the two root folder nodes built by CreateTree; it is cleared and refilled
        /// whenever templates are copied, imported or deleted.
        /// </summary>
        TreeView _treeView;

        /// <summary>
        /// Report currently rendered in the preview control; NewReport disposes and replaces it on
        /// each ShowReport, and Window_ClosedTemplate disposes it. The action methods declare their
        /// own local report variables, which shadow this field and leave the preview report alone.
        /// </summary>
        FastReport.Report report;

        /// <summary>
        /// Frees the GDI bitmap handles returned by Bitmap.GetHbitmap, which the caller owns; each
        /// icon built in this class passes its handle here in a finally block.
        /// </summary>
        [DllImport("gdi32")]
        private static extern int DeleteObject(IntPtr o);

        /// <summary>
        /// Preview control that ShowReport and both export methods attach reports to;
        /// Window_ClosedTemplate disposes it, after which this instance can no longer show reports.
        /// </summary>
        PreviewControl _preview;
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "EnableWindow", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool EnableWindow(IntPtr hwnd, bool enable);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(IntPtr hwnd, int cmdShow);

        /// <summary>
        /// 零件配置目录
        /// </summary>
        public string configPath = string.Empty;
        private IntPtr zoneManager = IntPtr.Zero;
        //回调函数
        private IntPtr callbackDetect = IntPtr.Zero;

        /// <summary>
        /// 产品线目录
        /// </summary>
        private string productLinePath = string.Empty;
        /// <summary>
        /// 自定义模板目录
        /// </summary>
        private string cusReportTempPath = string.Empty;

        /// <summary>
        /// 自定义模板
        /// </summary>
        private string cusReportTemp = string.Empty;

        /// <summary>
        /// 标准模板路径
        /// </summary>
        private string stdReportTempPath = string.Empty;

        /// <summary>
        /// 标准模板
        /// </summary>
        private string stdReportTemp = string.Empty;

        /// <summary>
        /// xml文件的路径
        /// </summary>
        private string xmlPath = string.Empty;
        /// <summary>
        /// 注册表名称
        /// </summary>
        public string className = string.Empty;

        /// <summary>
        /// 实例化报表工具
        /// </summary>
        public NestReportEx()
        {

        }

        /// <summary>
        /// 初始化报表工具
        /// </summary>
        public NestReportEx(TreeView treeView, PreviewControl preview, string Path, string templatePath)
        {
            // The tree and preview are stored before any path work because CreateTree, reached at
            // the end of the constructor, adds nodes to _treeView.
            _treeView = treeView;
            _preview = preview;
            //加载模板列表
            this.stdReportTempPath = templatePath + "StandardReport";
            // Paths are joined by plain concatenation, so Path and templatePath must end with a
            // separator: with Path "C:\Data\" the custom folder is
            // "C:\Data\NestReportTemp\CustomReport", while "C:\Data" would give
            // "C:\DataNestReportTemp\CustomReport". Missing folders are created so the first
            // directory scan has something to read.
            this.cusReportTempPath = Path + "NestReportTemp" + "\\" + "CustomReport";
            if (!Directory.Exists(cusReportTempPath))
            {
                Directory.CreateDirectory(cusReportTempPath);
            }

            if (!Directory.Exists(stdReportTempPath))
            {
                Directory.CreateDirectory(stdReportTempPath);
            }

            // The localized root names double as markers: later code compares node header text
            // with them to tell standard templates from custom ones, so both roots must keep
            // exactly these texts.
            this.cusReportTemp = Localizer.LS("NestReport.CusReportTempPath", "自定义模板");
            this.stdReportTemp = Localizer.LS("NestReport.StdReportTempPath", "标准模板");

            // Data file read by GetDataSet on every template load; it is not checked here, so a
            // missing file only shows up when a template is shown or used.
            xmlPath = Path + "Tmp" + "\\" + "Reportinfo.xml";

            InitReportTemp();
        }

        /// <summary>
        /// 初始化模板
        /// </summary>
        private void InitReportTemp()
        {
            try
            {
                CreateTree();
            }
            catch (Exception)
            {
                MessageBox.Show(Localizer.LS("NestReport.InitFailed", "初始化模板目录失败!"));
            }

        }

        /// <summary>
        /// 创建树节点
        /// </summary>
        private void CreateTree()
        {
            try
            {
                DirectoryInfo stdreportTempDirectory = new DirectoryInfo(stdReportTempPath);
                // The standard folder is scanned first, so its root node appears above the custom
                // root; the explicit nodeName replaces the folder name as each root's header.
                OutputDirectory(stdreportTempDirectory, null, stdReportTemp);

                DirectoryInfo cusreportTempDirectory = new DirectoryInfo(cusReportTempPath);
                OutputDirectory(cusreportTempDirectory, null, cusReportTemp);
            }
            catch
            {
                MessageBox.Show(Localizer.LS("NestReport.CreateTempFailed", "创建模板目录失败!"));
            }

        }

        /// <summary>
        /// 创建结点
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="parentNode"></param>
        /// <param name="nodeName"></param>
        private TreeViewWithIcons OutputDirectory(DirectoryInfo directory, TreeViewWithIcons parentNode, string nodeName = null)
        {
            try
            {
                if (directory == null)
                {
                    return null;
                }

                TreeViewWithIcons treeViewWithIcons = new TreeViewWithIcons();
                // Only the two root calls from CreateTree pass nodeName; recursive calls for
                // subfolders pass none and fall back to the folder name.
                if (nodeName != null)
                {
                    treeViewWithIcons.HeaderText = nodeName;
                }
                else
                {
                    treeViewWithIcons.HeaderText = directory.Name;
                }
                // GetHbitmap creates a new GDI handle on each call; the finally block frees it
                // even when conversion throws, since the BitmapSource holds its own copy of the
                // pixels.
                IntPtr imagePointer = Resources._066.GetHbitmap();
                try
                {
                    //用资源文件中的Image初始化（Icon）子项的Icon属性    
                    treeViewWithIcons.Icon = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(imagePointer, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    DeleteObject(imagePointer);
                }

                // Freezing makes the icon immutable, so WPF can share it without tracking changes.
                treeViewWithIcons.Icon.Freeze();

                treeViewWithIcons.IsExpanded = true;
                //扫描当前文件夹中的子文件夹
                DirectoryInfo[] dirInfoArr = directory.GetDirectories();
                // Subfolders are added before files, and each recursive call attaches its own node
                // to treeViewWithIcons, so its return value is not needed here.
                for (int i = 0; i < dirInfoArr.Length; i++)
                {
                    //递归调用OutputDirectory方法将子文件夹中的文件写入TreeNode对象
                    OutputDirectory(dirInfoArr[i], treeViewWithIcons);
                }
                //获取当前文件夹中的文件信息
                System.IO.FileInfo[] fileInfoArr = directory.GetFiles("*.frx");

                // One StandardReport instance serves the lookups for all files of this folder.
                StandardReport standardReport = new StandardReport();

                //将文件信息循环写入TreeView
                for (int k = 0; k < fileInfoArr.Length; k++)
                {
                    TreeViewWithIcons childTreeViewWithIcons = new TreeViewWithIcons();

                    // This branch runs only for files directly inside the standard root, because
                    // nodeName is null for subfolders; files in standard subfolders keep their raw
                    // file names as headers.
                    if (nodeName == stdReportTemp)
                    {
                        // Example: "Sheet%20List.frx" becomes "Sheet%20List", then URL-decoding
                        // gives "Sheet List". A file whose decoded name is not a key of
                        // standardReport.ht is skipped and gets no node; a matching one takes the
                        // looked-up value as its header. Replace removes every ".frx" occurrence,
                        // not only the extension.
                        childTreeViewWithIcons.HeaderText = fileInfoArr[k].Name.Replace(".frx", "");
                        childTreeViewWithIcons.HeaderText = HttpUtility.UrlDecode(childTreeViewWithIcons.HeaderText);
                        if (!standardReport.ht.ContainsKey(childTreeViewWithIcons.HeaderText))
                        {
                            continue;
                        }
                        childTreeViewWithIcons.HeaderText = standardReport.ht[childTreeViewWithIcons.HeaderText].ToString();
                    }
                    else
                    {
                        childTreeViewWithIcons.HeaderText = fileInfoArr[k].Name.Replace(".frx", "");
                    }

                    IntPtr childImagePointer = Resources._000.GetHbitmap();
                    try
                    {
                        //用资源文件中的Image初始化（Icon）子项的Icon属性    
                        childTreeViewWithIcons.Icon = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(childImagePointer, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    }
                    finally
                    {
                        DeleteObject(childImagePointer);
                    }
                    childTreeViewWithIcons.Icon.Freeze();

                    // The full path in Tag is what every action loads and what SetSelectedByPath
                    // matches; folder nodes get no Tag, which is how the actions tell files from
                    // folders.
                    childTreeViewWithIcons.Tag = fileInfoArr[k].FullName;
                    childTreeViewWithIcons.IsExpanded = true;

                    // Only file nodes get these handlers, so folder nodes neither preview a
                    // template nor open the context menu.
                    childTreeViewWithIcons.Selected += new RoutedEventHandler(ViewItem_Selected);
                    childTreeViewWithIcons.MouseRightButtonUp += new MouseButtonEventHandler(ViewItem_MouseRightButtonUp);
                    childTreeViewWithIcons.HeaderTextChanged += new Action<TreeViewWithIcons>(ViewItem_HeaderTextChanged);

                    //将子文件添加到TreeView
                    treeViewWithIcons.Items.Add(childTreeViewWithIcons);
                }
                //如果父节点为空则添加到根目录
                if (parentNode == null)
                {
                    // Root calls attach the node directly to the TreeView and return it; nested
                    // calls attach to the parent and return the parent instead.
                    _treeView.Items.Add(treeViewWithIcons);
                    return treeViewWithIcons;
                }

                //将文件夹添加到到TreeView
                parentNode.Items.Add(treeViewWithIcons);
                return parentNode;
            }
            catch (Exception)
            {
                // Any exception while scanning drops only that folder's node: each recursive call
                // has its own handler, so a failing subfolder is left out while its siblings and
                // parent are still built.
                return null;
            }

        }

        /// <summary>
        /// 显示报表
        /// </summary>
        public void ShowReport(string path)
        {
            try
            {
                //文件路径长度超过259
                if (path.Length > 259)
                {
                    // Paths over 259 characters are refused before any file access; Windows
                    // MAX_PATH is 260 including the terminating null.
                    MessageBox.Show(Localizer.LS("NestReport.ShowReportFilePathTooLong", "模板所在文件夹路径过长,无法获取模板文件信息!"));
                    return;
                }

                // Doubled backslashes are collapsed only for the existence check; Load below still
                // receives the original string. If the template is missing or xmlPath is empty, a
                // set but missing data file reports a data failure, and every other case,
                // including an existing template with an empty xmlPath, reports a missing
                // template.
                if (!File.Exists(path.Replace("\\\\", "\\")) || xmlPath == string.Empty)
                {
                    if (xmlPath != string.Empty && (!File.Exists(xmlPath)))
                    {
                        MessageBox.Show(Localizer.LS("NestReport.XMLfailed", "排样报告数据生成失败!"));
                        return;
                    }
                    else
                    {
                        MessageBox.Show(Localizer.LS("NestReport.ShowReportFileNotExist", "模板不存在!"));
                        return;
                    }
                }

                // NewReport releases the previous preview report before this one is loaded, so one
                // shared report is alive at a time.
                NewReport();
                report.Load(path);

                // A false result stops here without preparing; GetDataSet has already shown a
                // message when reading failed, but an XML file with no tables returns silently.
                if (!RegisterData(report))
                {
                    return;
                }

                // Attaching the embedded control makes ShowPrepared render into it rather than
                // into a separate window.
                report.Preview = _preview;

                report.Prepare();
                report.ShowPrepared();
            }
            catch (Exception)
            {
                MessageBox.Show(Localizer.LS("NestReport.ShowReportFailed", "显示报表失败!"));
            }

        }

        /// <summary>
        /// 编辑框事件
        /// </summary>
        private void Editor_Click(object sender, RoutedEventArgs e)
        {
            EditNestReportTemplate();
        }

        public void EditNestReportTemplate()
        {
            // This local report shadows the field, so editing works on its own copy of the
            // template and the preview report is untouched.
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    // Folder and root nodes have no Tag, so this check also rejects them as a
                    // selection.
                    TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
                    if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
                    {
                        MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                        return;
                    }
                    report.Load(viewItem.Tag.ToString());

                    if (!RegisterData(report))
                    {
                        return;
                    }

                    // When Design returns true, ReportEditor_Disposed is attached; the Dispose
                    // call on the next line then raises Disposed, which reloads the selected
                    // template into the preview from disk.
                    if (report.Design())
                    {
                        report.Disposed += new EventHandler(ReportEditor_Disposed);
                    }
                    report.Dispose();
                    return;
                }
                catch (Exception)
                {
                    MessageBox.Show(Localizer.LS("NestReport.OpenTempFailed", "打开模板失败!"));
                }
            }

        }

        /// <summary>
        /// 关闭模板编辑器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReportEditor_Disposed(object sender, EventArgs e)
        {
            // Uses the tree selection at the moment of disposal, not the report being disposed, to
            // decide which template to show again.
            TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
            if (!string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                ShowReport(viewItem.Tag.ToString());
            }
        }

        /// <summary>
        /// 预览菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintView_Click(object sender, RoutedEventArgs e)
        {
            PrintNestReportView();
        }

        public void PrintNestReportView()
        {
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
                    if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
                    {
                        MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                        return;
                    }
                    report.Load(viewItem.Tag.ToString());

                    if (!RegisterData(report))
                    {
                        return;
                    }

                    // The WinForms owner built from the static MainWinHandle ties the modal
                    // preview window to the main window, so MainWinHandle must be set before this
                    // runs; otherwise the owner handle is IntPtr.Zero.
                    System.Windows.Forms.IWin32Window owner = new WindowWrapper(NestReportEx.MainWinHandle);
                    report.Show(true, owner);

                    report.Dispose();
                    return;
                }
                catch (Exception)
                {
                    MessageBox.Show(Localizer.LS("NestReport.PreviewFailed", "预览模板失败!"));
                }
            }

        }

        /// <summary>
        /// 打印菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_Click(object sender, RoutedEventArgs e)
        {
            PrintNestReport();
        }

        public void PrintNestReport()
        {
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
                    if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
                    {
                        MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                        return;
                    }
                    report.Load(viewItem.Tag.ToString());

                    if (!RegisterData(report))
                    {
                        return;
                    }

                    // No preview control is attached to this local report, so printing leaves the
                    // embedded preview as it was.
                    report.Print();
                    report.Dispose();
                    return;
                }
                catch (Exception)
                {
                    MessageBox.Show(Localizer.LS("NestReport.PrintFailed", "打印模板失败!"));
                }
            }
        }

        /// <summary>
        /// 复制模板菜单事件
        /// </summary>
        private void New_Report(object sender, RoutedEventArgs e)
        {
            NewNestReportTemplate();
        }

        public void NewNestReportTemplate()
        {
            try
            {

                TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
                if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
                {
                    MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                    return;
                }

                // The copy is named after the node's visible header, not its file name: a standard
                // template shown as "Sheet List" is copied to "Sheet List.frx" in the custom
                // folder.
                string newFileName = viewItem.HeaderText + ".frx";
                string newFilePath = Path.Combine(cusReportTempPath, newFileName);
                if (File.Exists(newFilePath))
                {
                    if (MessageBox.Show(Localizer.LS("NestReport.IsExistFile", "已存在同名模板，是否覆盖该模板？"), Localizer.LS("NestReport.FileTip", "文件提示"), MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                }
                // The third argument allows overwriting, which is reached only when the user
                // confirmed or no file of that name existed.
                File.Copy(viewItem.Tag.ToString(), newFilePath, true);
                // Rebuilding the tree replaces every node, so the new copy has to be found again
                // by its path before it can be renamed.
                _treeView.Items.Clear();
                CreateTree();
                SetSelectedByPath(_treeView.Items, newFilePath);

                // FileRename ignores its arguments and starts renaming the current selection,
                // which SetSelectedByPath has just set to the copy.
                FileRename(_treeView.SelectedItem as TreeViewWithIcons, null);
            }
            catch (Exception)
            {
                MessageBox.Show(Localizer.LS("NestReport.NewCreateTempFailed", "复制模板失败!"));
            }
        }

        /// <summary>
        /// 导入模板事件
        /// </summary>
        public void InReport_Click(object sender, RoutedEventArgs e)
        {
            InReportNestReportTemplate();
        }

        public void InReportNestReportTemplate()
        {
            try
            {
                Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
                openFileDialog.Filter = "(*.frx)|*.frx;";
                openFileDialog.CheckFileExists = true;
                openFileDialog.Multiselect = false;

                if (openFileDialog.ShowDialog() == true)
                {

                    // This node is never added to the tree; only its Tag is used, as the copy
                    // destination inside the custom folder and as the path to reselect after the
                    // rebuild.
                    TreeViewWithIcons viewItem = new TreeViewWithIcons();
                    // SafeFileName is the name without its folder, so an imported "A.frx" lands as
                    // CustomReport\A.frx and replaces an existing file of that name without
                    // asking, unlike copying a template.
                    viewItem.Header = openFileDialog.SafeFileName.Replace(".frx", "");
                    viewItem.Tag = Path.Combine(cusReportTempPath, openFileDialog.SafeFileName);
                    viewItem.Selected += new RoutedEventHandler(ViewItem_Selected);
                    File.Copy(openFileDialog.FileName, viewItem.Tag.ToString(), true);
                    _treeView.Items.Clear();
                    CreateTree();
                    SetSelectedByPath(_treeView.Items, viewItem.Tag.ToString());
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Localizer.LS("NestReport.ImpTempFailed", "导入模板失败!"));
            }
        }

        /// <summary>
        /// 导出模板事件
        /// </summary>
        private void OutReport_Click(object sender, RoutedEventArgs e)
        {
            ExportNestReportTemplate();
        }

        public void ExportNestReportTemplate()
        {
            TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
            if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                return;
            }
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                    saveFileDialog.Filter = "(*.frx)|*.frx;";

                    if (saveFileDialog.ShowDialog() == true)
                    {
                        // Saving goes through the loaded report object rather than a file copy,
                        // and it only proceeds when RegisterData succeeds.
                        report.Load(viewItem.Tag.ToString());
                        if (!RegisterData(report))
                        {
                            return;
                        }
                        report.Save(saveFileDialog.FileName);

                        report.Dispose();
                    }
                    return;
                }
                catch (Exception)
                {
                    MessageBox.Show(Localizer.LS("NestReport.OutTempFailed", "导出模板失败!"));
                }
            }

        }

        /// <summary>
        /// 导出成Excel格式的文件
        /// </summary>
        public void Export_Excel2007()
        {
            TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
            if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                return;
            }
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    report.Load(viewItem.Tag.ToString());
                    // Loading sets FileName to the template path; it is URL-decoded here and later
                    // replaced by the node's header text right before exporting.
                    report.FileName = HttpUtility.UrlDecode(report.FileName);

                    if (!RegisterData(report))
                    {
                        return;
                    }

                    // Attaching the shared preview control lets Preview.PageNo below supply the
                    // page currently shown there as the export's current-page setting.
                    report.Preview = _preview;
                    report.Prepare();
                    using (Excel2007Export exportRTF = new Excel2007Export())
                    {
                        exportRTF.CurPage = report.Preview.PageNo;
                        // The header text, which for a standard template is its looked-up display
                        // name, becomes the report's file name at export time.
                        report.FileName = viewItem.HeaderText;
                        exportRTF.Export(report);
                    }
                    return;
                }
                catch (Exception)
                {
                    MessageBox.Show(Localizer.LS("NestReport.OutFileFailed", "导出文件失败!"));
                }
            }
        }
        /// <summary>
        /// 导出PDF菜单事件
        /// </summary>
        private void Export_Click(object sender, RoutedEventArgs e)
        {
            ExportNestReport();
        }

        public void ExportNestReport()
        {
            TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
            if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                return;
            }
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    report.Load(viewItem.Tag.ToString());
                    report.FileName = HttpUtility.UrlDecode(report.FileName);

                    if (!RegisterData(report))
                    {
                        return;
                    }

                    // Same flow as Export_Excel2007 but with PDFExport: the preview control
                    // supplies the current page number and the header text becomes the report file
                    // name.
                    report.Preview = _preview;
                    report.Prepare();
                    using (PDFExport exportPDF = new PDFExport())
                    {
                        exportPDF.CurPage = report.Preview.PageNo;
                        report.FileName = viewItem.HeaderText;
                        exportPDF.Export(report);
                    }
                    return;
                }
                catch (Exception)
                {
                    MessageBox.Show(Localizer.LS("NestReport.OutFileFailed", "导出文件失败!"));
                }

            }
        }

        /// <summary>
        /// 删除菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            DeleteNestReportTemplate();
        }

        public void DeleteNestReportTemplate()
        {

            TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;

            if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                return;
            }

            try
            {
                if (MessageBox.Show(Localizer.LS("NestReport.ConfirmDelete", "确认是否删除！"), Localizer.LS("NestReport.DeleteNotice", "删除提示！"), MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    // Only the file is removed; the tree is rebuilt from disk so the deleted node
                    // disappears, and this code reselects no node afterwards.
                    File.Delete(viewItem.Tag.ToString());
                    _treeView.Items.Clear();
                    CreateTree();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Localizer.LS("NestReport.DeleteReportFailed", "删除模板失败!"));
            }

        }

        /// <summary>
        /// 重命名菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileRename(object sender, RoutedEventArgs e)
        {
            FileNameTemplate();
        }

        public void FileNameTemplate()
        {
            TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;

            if (viewItem == null || viewItem.Tag == null || string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                MessageBox.Show(Localizer.LS("NestReport.PleaseSelectTemp", "请先选择模板！"));
                return;
            }

            try
            {
                // Focus is moved away from the item before Rename; a changed header is reported
                // through HeaderTextChanged, which ViewItem_HeaderTextChanged turns into a file
                // move.
                viewItem.MoveFocus(new System.Windows.Input.TraversalRequest(FocusNavigationDirection.Down));
                viewItem.Rename();
            }
            catch (Exception)
            {
                MessageBox.Show(Localizer.LS("NestReport.RenameFailed", "重命名失败!"));
            }
        }

        /// <summary>
        /// 选中treeview节点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewItem_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewWithIcons viewItem = sender as TreeViewWithIcons;

            if (!string.IsNullOrEmpty(viewItem.Tag.ToString()))
            {
                // Each selection reloads both the template and the XML data into the preview.
                ShowReport(viewItem.Tag.ToString());
                // buttonStatus is static, so the latest selection in any instance sets it; it is
                // false only for files directly under the standard root, since a file in a
                // standard subfolder has that subfolder as parent.
                if ((viewItem.Parent as TreeViewWithIcons).HeaderText.ToString() == stdReportTemp)
                {
                    buttonStatus = false;
                }
                else
                {
                    buttonStatus = true;
                }
            }
            viewItem.Focus();
        }

        /// <summary>
        /// 树节点鼠标右键选中事件
        /// </summary>
        void ViewItem_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            TreeViewWithIcons viewItem = sender as TreeViewWithIcons;
            // Setting IsSelected first raises Selected for a node not yet selected, so a
            // right-click also previews the template and makes it the target of the menu actions;
            // the menu is built anew on each click.
            viewItem.IsSelected = true;
            ContextMenu cm = GetRightMenuItem(viewItem);
            cm.IsOpen = true;
        }

        /// <summary>
        /// 重命名节点
        /// </summary>
        /// <param name="viewItem"></param>
        void ViewItem_HeaderTextChanged(TreeViewWithIcons viewItem)
        {
            // Only the file name is taken from the old Tag and joined to the custom root, so
            // renaming works on files directly in the custom folder. Example: Tag
            // "...\CustomReport\A.frx" with new header "B" moves the file to
            // "...\CustomReport\B.frx".
            string oldFileName = Path.GetFileName(viewItem.Tag.ToString());
            string oldFilePath = Path.Combine(cusReportTempPath, oldFileName);

            string newFileName = viewItem.HeaderText + ".frx";
            string newFilePath = Path.Combine(cusReportTempPath, newFileName);
            if (oldFilePath == newFilePath)
            {
                return;
            }
            // On a name clash Rename is called again, and both the file and the Tag stay
            // unchanged.
            if (File.Exists(newFilePath))
            {
                MessageBox.Show(Localizer.LS("NestReport.ExistFile", "已存在同名报告!"), Localizer.LS("NestReport.FileTip", "文件提示"), MessageBoxButton.OK);
                viewItem.Rename();
                return;
            }
            // Tag takes the new path so later actions load the moved file.
            viewItem.Tag = newFilePath;
            File.Move(oldFilePath, newFilePath);
        }

        /// <summary>
        /// 窗口关闭触发
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            Window_ClosedTemplate();
        }

        public void Window_ClosedTemplate()
        {
            // The preview control and then the shared report are disposed, and a forced collection
            // with pending finalizers drained runs so their resources are released at close.
            _preview.Dispose();
            if (report != null)
            {
                report.Dispose();
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private delegate void ViewData_CallBack(string str);

        private void GetViewData_CallBack(string str)
        {
            // The callback carries "false" on failure; any other string counts as success and
            // re-shows the selected template, or, when no file node is selected, selects the first
            // leaf, whose Selected handler then shows it if it is a file.
            if (str == "false")
            {
                MessageBox.Show(Localizer.LS("NestReport.ReadDataFailed", "数据文件读取失败!"));
            }
            else
            {
                if (_treeView.SelectedItem != null)
                {
                    TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
                    if (viewItem.Tag != null && !string.IsNullOrEmpty(viewItem.Tag.ToString()))
                    {
                        ShowReport(viewItem.Tag.ToString());
                        return;
                    }
                }
                SelectedFirstItem(_treeView.Items);
            }
        }

        /// <summary>
        /// 对外开放设置按钮状态
        /// </summary>
        /// <returns></returns>
        public bool SetToolBarStatu()
        {
            // Returns false when nothing is selected, when a root node is selected, or when the
            // selection sits directly under the standard root; all other selections, including
            // folders under the custom root and files in standard subfolders, give true.
            if (_treeView == null || _treeView.SelectedItem == null)
            {
                return false;
            }

            TreeViewWithIcons viewItem = _treeView.SelectedItem as TreeViewWithIcons;
            if (viewItem.HeaderText.ToString() == stdReportTemp || viewItem.HeaderText.ToString() == cusReportTemp)
            {
                return false;
            }

            if ((viewItem.Parent as TreeViewWithIcons).HeaderText.ToString() == stdReportTemp)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// 添加右键快捷菜单
        /// </summary>
        private ContextMenu GetRightMenuItem(TreeViewWithIcons viewItem)
        {
            // Print, preview, copy and PDF export are offered for every file node that is
            // right-clicked.
            ContextMenu rightMenu = new ContextMenu();
            MenuItem print = new MenuItem();
            print.Header = Localizer.LS("UI.Print", "打印") + "...";

            print.Icon = new Image
            {
                Source = MenuIcon(Resources.printer_16px)
            };
            print.Click += new RoutedEventHandler(Print_Click);

            rightMenu.Items.Add(print);

            MenuItem preview = new MenuItem();
            preview.Header = Localizer.LS("UI.PrintView", "打印预览") + "...";
            preview.Icon = new Image
            {
                Source = MenuIcon(Resources.preview_16px)
            };
            preview.Click += new RoutedEventHandler(PrintView_Click);
            rightMenu.Items.Add(preview);

            Separator separator = new Separator();
            rightMenu.Items.Add(separator);

            MenuItem newReport = new MenuItem();
            newReport.Header = Localizer.LS("UI.NewCreateReport", "复制模板");
            newReport.Icon = new Image
            {
                Source = MenuIcon(Resources._000)
            };
            newReport.Click += new RoutedEventHandler(New_Report);
            rightMenu.Items.Add(newReport);

            MenuItem export = new MenuItem();
            export.Header = Localizer.LS("UI.Export", "导出PDF") + "...";
            export.Icon = new Image
            {
                Source = MenuIcon(Resources.pdf_16px)
            };
            export.Click += new RoutedEventHandler(Export_Click);
            rightMenu.Items.Add(export);
            // Files directly in the custom root lose the copy entry and gain edit, delete and
            // rename, so standard templates can be copied but not changed; files in custom
            // subfolders get only the base entries because their parent header is the subfolder
            // name.
            if ((viewItem.Parent as TreeViewWithIcons).HeaderText.ToString() == cusReportTemp)
            {
                rightMenu.Items.Remove(newReport);

                MenuItem editor = new MenuItem();
                editor.Header = Localizer.LS("UI.Editor", "编辑") + "...";

                editor.Icon = new Image
                {
                    Source = MenuIcon(Resources.edit_16px)
                };
                editor.Click += new RoutedEventHandler(Editor_Click);
                rightMenu.Items.Add(editor);

                Separator separator1 = new Separator();
                rightMenu.Items.Add(separator1);

                MenuItem delete = new MenuItem();
                delete.Header = Localizer.LS("UI.Delete", "删除");
                delete.Icon = new Image
                {
                    Source = MenuIcon(Resources.delete_file_16px)
                };
                delete.Click += new RoutedEventHandler(Delete_Click);
                rightMenu.Items.Add(delete);

                MenuItem rename = new MenuItem();
                rename.Header = Localizer.LS("UI.Rename", "重命名");
                rename.Click += new RoutedEventHandler(FileRename);
                rightMenu.Items.Add(rename);
            }

            return rightMenu;
        }

        /// <summary>
        /// Builds a menu icon. The pixels are copied, so the GDI bitmap that GetHbitmap makes is
        /// deleted here.
        /// </summary>
        private static BitmapSource MenuIcon(System.Drawing.Bitmap bitmap)
        {
            IntPtr imagePointer = bitmap.GetHbitmap();
            try
            {
                return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(imagePointer, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(imagePointer);
            }
        }

        /// <summary>
        /// 创建数据集
        /// </summary>
        /// <returns></returns>
        private DataSet GetDataSet()
        {
            DataSet ds = new DataSet();
            try
            {
                // The XML is re-read on each call, so reports reflect the file's current contents;
                // any read error, including a missing file, shows the message and yields null.
                // NestReportHelp.CreatePartInfoTable then receives the loaded DataSet.
                ds.ReadXml(xmlPath);//加载报表数据文件
                NestReportHelp.CreatePartInfoTable(ds);
            }
            catch (Exception)
            {
                MessageBox.Show(Localizer.LS("NestReport.ReadDataFailed", "数据文件读取失败!"));
                return null;
            }
            return ds;
        }

        /// <summary>
        /// 创建新报表
        /// </summary>
        private void NewReport()
        {
            // Clear and Dispose release the previous report before the field is replaced; on the
            // first call the field is null and nothing is released.
            if (report != null)
            {
                report.Clear();
                report.Dispose();
            }

            report = new FastReport.Report();
        }

        /// <summary>
        /// 注册报表数据
        /// </summary>
        /// <param name="report"></param>
        private bool RegisterData(FastReport.Report report)
        {
            DataSet ds = GetDataSet();
            // A DataSet with no tables returns false without a message, so callers stop silently
            // in that case.
            if (ds == null || ds.Tables.Count == 0)
            {
                return false;
            }
            // The whole DataSet is registered, then each table again under its own name, and that
            // data source is enabled so templates can refer to it by table name.
            report.RegisterData(ds);

            for (int i = 0; i < ds.Tables.Count; i++)
            {
                report.RegisterData(ds.Tables[i], ds.Tables[i].TableName);
                report.GetDataSource(ds.Tables[i].TableName).Enabled = true;
            }
            // Every loaded template receives the current localizer language through its "Lang"
            // parameter.
            report.SetParameterValue("Lang", Localizer.Lang);
            return true;
        }

        /// <summary>
        /// 查找文件夹下第一个文件并选中
        /// </summary>
        /// <param name="items"></param>
        public bool SelectedFirstItem(ItemCollection items)
        {
            // Depth-first: a node's children are searched before its later siblings, and the first
            // node without children is selected, which may be an empty folder or root rather than
            // a file; with an empty standard folder, the standard root itself gets selected. An
            // empty collection returns false.
            foreach (TreeViewWithIcons item in items)
            {
                if (item.Items.Count > 0)
                {
                    bool result = SelectedFirstItem(item.Items);
                    if (result)
                    {
                        return result;
                    }
                }
                else
                {
                    item.IsSelected = true;
                    item.Focus();
                    return true;
                }
            }
            return false;
        }

        private bool SetSelectedByPath(ItemCollection items, string path)
        {
            // Same depth-first walk as SelectedFirstItem; it stops at the first match, so of two
            // nodes with the same path the earlier one is selected.
            foreach (TreeViewWithIcons item in items)
            {
                if (item.Items.Count > 0)
                {
                    bool result = SetSelectedByPath(item.Items, path);
                    if (result)
                    {
                        return result;
                    }
                }
                else
                {
                    // Exact string match, so the path must have the same form as FileInfo.FullName
                    // produced while building the tree; an empty folder node has no Tag.
                    if (item.Tag != null && item.Tag.ToString() == path)
                    {
                        item.IsSelected = true;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
