/*
 * Starts the report viewer from six command-line arguments stored in ReportParam, loads
 * localization and report resources, and opens the main report window. It then polls once a second
 * with two DispatcherTimers. One timer watches the temp folder for an end-marker file and
 * refreshes the report when it appears. The other ends the process when neither the host window
 * class nor any of four named host processes is found. Any exception during startup ends the
 * process with exit code 0.
 */
using NestReport.Wpf.Modules;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Threading;
using Bravevia.NcEditor.Localization;

namespace NestReport.Wpf
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : System.Windows.Application
    {
        private DispatcherTimer xmlEndDetectTimer;//通用的基于DispatcherTimer的自动检测器

        /// <summary>
        /// Win32 lookup of a top-level window by class name; with a null title it matches on class
        /// alone and returns zero when none exists.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        private DispatcherTimer mainProcessDetectTimer;
        private MainWindowReport mainWindowReport;
        private bool processExsit = false;

        //重写OnStartup方法，在程序启动时加载主窗口
        protected override void OnStartup(System.Windows.StartupEventArgs e)
        {
            //读取启动参数，获取相关配置
            try
            {
                // Expected order is theme color, software type, temp path, template path,
                // language, host window class. Fewer than six arguments throws here, and the outer
                // catch exits.
                string[] args = e.Args;
                ReportParam.themeColor = args[0];
                ReportParam.softType = args[1];
                ReportParam.tempPath = args[2];
                ReportParam.templatePath = args[3];
                ReportParam.Lang = args[4];
                ReportParam.className = args[5];

                Localizer.InitializeByLang(ReportParam.Lang);

                // Arguments carry '*' in place of spaces, so 'My*Temp\' becomes 'My Temp\'; only
                // the two paths and the class name are converted.
                ReportParam.tempPath = ReportParam.tempPath.Replace("*", " ");
                ReportParam.templatePath = ReportParam.templatePath.Replace("*", " ");
                ReportParam.className = ReportParam.className.Replace("*", " ");

                try
                {
                    NestReportHelp.RegisterFunction();
                    //加载字符串资源
                    if (Localizer.Lang == "zh-CN")
                    {
                        FastReport.Utils.Res.LoadLocale("Resources\\Chinese(Simplified).frl");
                    }
                }
                catch
                {
                    // A failure while loading resources only shows a message, and startup
                    // continues.
                    System.Windows.MessageBox.Show(Localizer.LS("NestReport.Wpf.GetResFailed","获取报表资源文件失败!"));
                }


                //启动XML文件跟踪定时器
                if (xmlEndDetectTimer != null)
                {
                    // Any earlier timers are stopped before being replaced, so no second set keeps
                    // ticking.
                    xmlEndDetectTimer.Stop();
                }
                if (mainProcessDetectTimer != null)
                {
                    mainProcessDetectTimer.Stop();
                }
                xmlEndDetectTimer = new DispatcherTimer();
                xmlEndDetectTimer.Interval = TimeSpan.FromSeconds(1);
                xmlEndDetectTimer.Tick += XmlEndDetectTimer_Tick;
                xmlEndDetectTimer.Start();

                mainProcessDetectTimer = new DispatcherTimer();
                mainProcessDetectTimer.Interval = TimeSpan.FromSeconds(1);
                mainProcessDetectTimer.Tick += MainProcessDetectTimer_Tick;
                mainProcessDetectTimer.Start();

                //初始化主窗体并显示
                mainWindowReport = new MainWindowReport();
                mainWindowReport.Show();
            }
            catch (Exception)
            {
                //程序出现异常直接关闭
                Environment.Exit(0);
            }

        }

        private void MainProcessDetectTimer_Tick(object sender, EventArgs e)
        {
            processExsit = false;
            // The flag is rebuilt on every tick: a matching window class or any listed process
            // name counts as the host still running.
            if (!string.IsNullOrEmpty(ReportParam.className) && FindWindow(ReportParam.className, null) != IntPtr.Zero)
            {
                processExsit = true;
            }
            processExsit = processExsit || Process.GetProcesses().Any(p => p.ProcessName.Equals("WiseNestTube"));
            processExsit = processExsit || Process.GetProcesses().Any(p => p.ProcessName.Equals("NcEditorWPF"));
            processExsit = processExsit || Process.GetProcesses().Any(p => p.ProcessName.Equals("WiseCam Tube"));
            processExsit = processExsit || Process.GetProcesses().Any(p => p.ProcessName.Equals("WiseNEST Tube"));
            if (!processExsit)
            {
                xmlEndDetectTimer.Stop();
                mainProcessDetectTimer.Stop();
                Environment.Exit(0);
            }
        }

        //监听数据结束文件是否生成
        private void XmlEndDetectTimer_Tick(object sender, EventArgs e)
        {
            // tempPath must end with a separator because the file name is appended directly:
            // 'C:\Data\' gives 'C:\Data\Tmp\ReportInfoEnd.xml'.
            string endPath = ReportParam.tempPath + @"Tmp\ReportInfoEnd.xml";
            if (File.Exists(endPath))
            {
                // Uses the static progress window, so a ReportProgress must have been constructed
                // before the marker appears.
                ReportProgress.processWindow.Hide();
                mainWindowReport.RefreshReport();
                DeleteFile(endPath);
            }
        }

        private void DeleteFile(string fileName)
        {
            // Waiting happens on a background task so the UI thread is not blocked while the file
            // is still held open.
            Task.Run(new Action(() =>
            {
                //等待报表刷新完毕，删除临时文件
                if (File.Exists(fileName))
                {
                    var isFileInUse = IsFileInUse(fileName);
                    int count = 0;
                    // Polls up to 10 times at 500 ms, about 5 seconds in all, then tries the
                    // delete whether or not the file is free; a failed delete ends the process.
                    while (isFileInUse && count < 10)
                    {
                        System.Threading.Thread.Sleep(500);
                        count++;
                        isFileInUse = IsFileInUse(fileName);
                    }
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch
                    {
                        //删除不掉就强制退出
                        Environment.Exit(0);
                    }
                }
            }));
        }

        public static bool IsFileInUse(string fileName)
        {
            bool inUse = true;
            FileStream fs = null;
            try
            {
                // Opening with FileShare.None fails if any other handle is open. Any exception,
                // including a missing file or denied access, leaves inUse true.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch
            {
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return inUse;//true表示正在使用,false没有使用
        }
    }
}
