/*
 * Drives the nest report workflow by polling with WPF DispatcherTimers and marker files.
 * ParseEngineStart shows a modal wait dialog while a 1 s timer checks whether nesting data and
 * thumbnails are ready. When they are, DoReport has the native editor write the report info, drops
 * a ReportInfoEnd.xml marker and shows the report progress window modally. ProcessEndTimerStart
 * polls every 3 s for the external report process and builds that window whenever the process is
 * absent. The JSON timer reacts to a ReportConfigEnd.json marker by regenerating the info, and
 * ProcessWindowExit stops all timers, closes the window and kills the external process.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using NcEditorWPF.Logic;
using System.Windows.Threading;
using System.Configuration;
using NcEditorWPF.View;
using NcEditorWPF.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using Bravevia.NcEditor.Localization;
using GalaSoft.MvvmLight.Ioc;
using NcEditorHost;
using NcEditor;

namespace NcEditorWPF.Helper
{
    /// <summary>
    /// 排样报告帮助类
    /// </summary>
    public class NestReportHelper
    {
        #region  字段
        private readonly IDataService ncEditorDataService;

        /// <summary>
        /// json生成完成检测定时器
        /// </summary>
        private DispatcherTimer jsonEndDetectTimer;

        /// <summary>
        /// 报表进度条程序结束检测定时器
        /// </summary>
        private DispatcherTimer processEndDetectTimer;

        /// <summary>
        /// 解析引擎结束检测定时器
        /// </summary>
        private DispatcherTimer parseEngineEndDetectTimer;

        /// <summary>
        /// 解析引擎界面
        /// </summary>
        private ParseEngineProcess parseEngineProcess;

        /// <summary>
        /// 报告修改进度条窗口
        /// </summary>
        private ProcessWindow reportProcessWindow;

        /// <summary>
        /// 打开时判断进度条是否存在
        /// </summary>
        private bool processExsit = false;

        /// <summary> 
        /// 当前语言 
        /// </summary>
        private string lang;

        /// <summary>
        /// 打开进度条进程的参数
        /// </summary>
        public struct ProcessParam
        {
            /// <summary>
            /// Filled in ProcessEndDetectTimer_Tick. Theme color, soft type, the two paths, lang
            /// and class name form the command line; process name, main window name and exe path go
            /// to the ProcessWindow constructor.
            /// </summary>
            public string className;
            public string lang;
            public string processPath;
            public string processName;
            public string themeColor;
            public string tempPath;
            public string templatePath;
            public string softType;
            public string processMainWindowName;
        }



        private delegate void ViewData_CallBack(bool result);

        #endregion

        public NestReportHelper(IDataService ncEditorDataService)
        {
            this.ncEditorDataService = ncEditorDataService;
        }

        public bool IsFileInUse(string fileName)
        {
            // Starts as in use: only a successful exclusive open (FileShare.None) proves nobody
            // else holds the file. FileNotFoundException derives from IOException, so a missing
            // file also reports in use; other exceptions propagate.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch (IOException)
            {
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return inUse;
        }

        /// <summary>
        /// json定时器开始计时
        /// </summary>
        public void JsonTimerStart()
        {
            // Creates a fresh 1 s timer; NestReportExit and ProcessWindowExit stop the one held in
            // this field.
            jsonEndDetectTimer = new DispatcherTimer();
            jsonEndDetectTimer.Interval = TimeSpan.FromSeconds(1);
            jsonEndDetectTimer.Tick += JsonEndDetectTimer_Tick;
            jsonEndDetectTimer.Start();
        }

        /// <summary>
        /// 每隔1s检测json是否已经修改成功，一旦修改完成就会生成相应文件，检测到文件后再开始计时进度条
        /// </summary>
        /// <param path="sender"></param>
        /// <param path="e"></param>
        private void JsonEndDetectTimer_Tick(object sender, EventArgs e)
        {
            // The external report process signals a finished JSON edit by creating this file.
            // Consuming it and calling DoReport(true) regenerates the report info without opening
            // the progress window again.
            string endFileName = AppDomain.CurrentDomain.BaseDirectory + "UserConfig\\NestReport\\ReportConfigEnd.json";
            if (File.Exists(endFileName))
            {
                // DeleteFile returns before the file is gone, because the deletion runs on a
                // background task.
                DeleteFile(endFileName);
                DoReport(true);
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param path="fileName"></param>
        public void DeleteFile(string fileName)
        {
            Task.Run(() =>
            {
                if (File.Exists(fileName))
                {
                    // Waits at most 10 × 500 ms = 5 s for the file to be released, then tries to
                    // delete anyway; a failed delete is only logged.
                    bool flag = IsFileInUse(fileName);
                    int count = 0;
                    while (flag && count < 10)
                    {
                        Thread.Sleep(500);
                        count++;
                        flag = IsFileInUse(fileName);
                    }
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogMsg(LogLevel.Warn, ex.ToString());
                    }
                }
            });
        }

        /// <summary>
        ///  生成当前排样结果的排样信息
        /// </summary>
        public int GenerateNestReportInfo()
        {
            // Returns the native code: 0 on success, while 1–7 are turned into messages by
            // DoReport. -1 marks an exception that is already reported here, so DoReport's switch
            // has no case for it.
            int result = 0;

            try
            {
                result = ncEditorDataService.Adapter.SendNcEditorMsg("GetNestReportInfo", IntPtr.Zero, IntPtr.Zero);
            }
            catch (Exception e)
            {
                LogHelper.LogMsg(LogLevel.Warn, e.ToString());
                MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.OpenNestReportFailed", "打开排样报告失败！"));
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// 报告进度条定时器开始计时
        /// </summary>
        /// <param path="lang"></param>
        public void ProcessEndTimerStart(string lang)
        {
            this.lang = lang;
            // Stops the previous timer before replacing it, so only one process check keeps
            // running.
            if (processEndDetectTimer != null)
            {
                processEndDetectTimer.Stop();
            }
            processEndDetectTimer = new DispatcherTimer();
            processEndDetectTimer.Interval = TimeSpan.FromSeconds(3);
            processEndDetectTimer.Tick += ProcessEndDetectTimer_Tick;
            processEndDetectTimer.Start();
        }

        /// <summary>
        /// 检测是否存在进度条进程，不存在则创建
        /// </summary>
        /// <param path="sender"></param>
        /// <param path="e"></param>
        private void ProcessEndDetectTimer_Tick(object sender, EventArgs e)
        {
            processExsit = false;

            var tag = new ProcessParam();

            tag.processName = ConfigurationManager.AppSettings["ProcessName"];
            // Recomputed on every tick by matching running process names against the ProcessName
            // app setting.
            processExsit = Process.GetProcesses().Any(p => p.ProcessName.Equals(tag.processName));

            if (!processExsit)
            {
                // With the process gone, any earlier window is closed first so the new one below
                // takes its place.
                if (reportProcessWindow != null)
                {
                    reportProcessWindow.SafeClose();
                    reportProcessWindow.Close();
                    reportProcessWindow = null;
                }

                Window mainWindow = Application.Current.MainWindow;
                IntPtr windowTmp = new System.Windows.Interop.WindowInteropHelper(mainWindow).Handle;
                var stringBuilder = new StringBuilder(256);
                // The main window's Win32 class name is read into a 256-character buffer and
                // handed to the child process as one argument.
                NativesMethods.GetClassName(windowTmp, stringBuilder, stringBuilder.Capacity);
                tag.className = stringBuilder.ToString();
                tag.lang = this.lang;
                tag.processPath = AppDomain.CurrentDomain.BaseDirectory + tag.processName + ".exe";
                tag.themeColor = ConfigurationManager.AppSettings["ThemeColor"];
                tag.tempPath = AppDomain.CurrentDomain.BaseDirectory + "UserConfig\\NestReport\\";
                tag.templatePath = AppDomain.CurrentDomain.BaseDirectory + "Templates\\NestReport\\LaserTube\\";
                tag.softType = ConfigurationManager.AppSettings["SoftType"];
                tag.processMainWindowName = Localizer.LS("UI.NestReportManager", "排样报告管理");
                //参数中若有空格，需将空格替换为*
                tag.tempPath = tag.tempPath.Replace(" ", "*");
                tag.templatePath = tag.templatePath.Replace(" ", "*");
                tag.className = tag.className.Replace(" ", "*");
                // Arguments are space-separated, so spaces inside the paths and the class name
                // become * first; a temp path "C:\My App\UserConfig\NestReport\" is passed as
                // "C:\My*App\UserConfig\NestReport\". Theme color, soft type and lang are not
                // escaped.
                string arguments = tag.themeColor + " " + tag.softType + " " + tag.tempPath + " " + tag.templatePath + " " + tag.lang + " " + tag.className;
                //arguments中所有空格均为参数分割符
                tag.tempPath = tag.tempPath.Replace("*", " ");
                tag.templatePath = tag.templatePath.Replace("*", " ");
                tag.className = tag.className.Replace("*", " ");

                reportProcessWindow = new ProcessWindow(arguments, tag.processName, tag.processMainWindowName, tag.processPath);
            }
        }

        /// <summary>
        /// 报告界面退出后停止进度条
        /// </summary>
        public void NestReportExit()
        {
            // Runs after the progress window's ShowDialog returns, so the JSON marker is no longer
            // watched once the report UI has closed.
            if (jsonEndDetectTimer.IsEnabled)
                jsonEndDetectTimer.Stop();
        }

        /// <summary>
        /// 报告进度条退出后结束相关操作
        /// </summary>
        public void ProcessWindowExit()
        {
            // Each timer and the window may never have been created, hence the null checks before
            // stopping or closing them.
            if (processEndDetectTimer != null)
            {
                processEndDetectTimer.Stop();
            }
            if (jsonEndDetectTimer != null)
            {
                jsonEndDetectTimer.Stop();
            }
            if (parseEngineEndDetectTimer != null)
            {
                parseEngineEndDetectTimer.Stop();
            }
            if (reportProcessWindow != null)
            {
                reportProcessWindow.SafeClose();
                reportProcessWindow.Close();
                reportProcessWindow = null;

            }
            Process[] pro = Process.GetProcesses();
            try
            {
                // Kills every process with the configured name; the first failure ends the loop
                // and is logged.
                foreach (Process i in pro)
                {
                    if (i.ProcessName.Equals(ConfigurationManager.AppSettings["ProcessName"]))
                    {
                        //杀死指定进程
                        i.Kill();
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.LogMsg(LogLevel.Warn, e.ToString());
            }

        }

        #region 解析引擎
        /// <summary>
        /// 开启解析引擎进度条
        /// </summary>
        public void ParseEngineStart()
        {
            if (parseEngineEndDetectTimer != null)
            {
                parseEngineEndDetectTimer.Stop();
            }
            // The timer must start before ShowDialog blocks here. WPF keeps dispatching
            // DispatcherTimer ticks during a modal dialog, and the tick handler closes this dialog
            // to end the wait.
            parseEngineEndDetectTimer = new DispatcherTimer();
            parseEngineEndDetectTimer.Interval = TimeSpan.FromSeconds(1);
            parseEngineEndDetectTimer.Tick += ParseEngineEndDetectTimer_Tick;
            parseEngineEndDetectTimer.Start();

            parseEngineProcess = new ParseEngineProcess();
            parseEngineProcess.Owner = Application.Current.MainWindow;
            parseEngineProcess.ShowDialog();
        }

        /// <summary>
        /// 检测是否完成解析引擎所有数据的接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParseEngineEndDetectTimer_Tick(object sender, EventArgs e)
        {
            bool preparedData = true;

            // 判断后台是否正排样
            if ((NcEditorAdapter.GetGlobalParams("System", "IsCNCStart") == "1")
                || (NcEditorAdapter.GetGlobalParams("Others", "NestMFCList") == "1"))
            {
                // While the CNC runs or the NestMFCList flag is "1", readiness comes from the
                // native GetNestReportInfoDetect, which must return exactly 1.
                int result = ncEditorDataService.Adapter.SendNcEditorMsg("GetNestReportInfoDetect", IntPtr.Zero, IntPtr.Zero);
                if (result != 1)
                {
                    preparedData = false;
                }
            }
            else
            {
                // Otherwise data counts as ready only when every part has an icon and every result
                // has a non-empty icon path; empty lists count as ready.
                preparedData = !(SimpleIoc.Default.GetInstance<ZonePartListViewModel>().TubePartList.Any(p => p.IconSource == null) || SimpleIoc.Default.GetInstance<ZoneResultListViewModel>().TubeResultList.Any(p => string.IsNullOrEmpty(p.Icon)));
            }

            if (preparedData)
            {

                if (parseEngineEndDetectTimer != null)
                {
                    parseEngineEndDetectTimer.Stop();
                    // The wait dialog is closed before DoReport(false) opens the progress window
                    // as the next modal dialog.
                    parseEngineProcess.Close();
                    DoReport(false);
                }
            }
        }
        #endregion


        /// <summary>
        /// 执行报告修改
        /// </summary>
        /// <param path="dialogExsit"></param>
        public void DoReport(bool dialogExsit)
        {
            // dialogExsit is true on the JSON marker path, which only regenerates the data and
            // rewrites the marker. When false, the progress window is also opened.
            int result = GenerateNestReportInfo();

            switch (result)
            {
                case 0:
                    {
                        try
                        {
                            // This empty file is the marker the external report process waits for;
                            // failing to create it is only logged and the flow continues.
                            string endFileName = AppDomain.CurrentDomain.BaseDirectory + "UserConfig\\NestReport\\Tmp\\ReportInfoEnd.xml";
                            File.Create(endFileName).Close();
                        }
                        catch (Exception e)
                        {
                            LogHelper.LogMsg(LogLevel.Warn, e.ToString());
                        }
                        if (!dialogExsit)
                        {
                            // The window exists only if the 3 s check found no running report
                            // process, so null here means such a process was already running.
                            if (reportProcessWindow == null)
                            {
                                MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.ExistAnotherExe", "存在其他套料进程！"));
                                break;
                            }
                            // JSON polling runs for as long as the modal window is open. The
                            // window is hidden, yet it still blocks the main window until it
                            // closes.
                            JsonTimerStart();
                            reportProcessWindow.Owner = Application.Current.MainWindow;
                            reportProcessWindow.Visibility = Visibility.Hidden;
                            reportProcessWindow.ShowDialog();
                            // After the window closes, JSON polling stops, the main window is
                            // reactivated and DialogUnLoaded is broadcast.
                            NestReportExit();
                            Application.Current.MainWindow.Activate();
                            Messenger.Default.Send<object>(this, "DialogUnLoaded");
                        }
                    }
                    break;
                // Codes 1–7 map to localized error messages; -1 and any other code fall through
                // with no message here.
                case 1:
                    {
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.InputDataError", "数据输入错误！"));
                    }
                    break;
                case 2:
                    {
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.ConfigMissError", "找不到指定的配置文件！"));
                    }
                    break;
                case 3:
                    {
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.ConfigfileReaderError", "数据文件读取失败！"));
                    }
                    break;
                case 4:
                    {
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.FileInfoWriteError", "写报表文件失败！"));
                    }
                    break;
                case 5:
                    {
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.PartsError", "不存在排样零件！"));
                    }
                    break;
                case 6:
                    {
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.JsonReadError", "配置文件读取失败！"));
                    }
                    break;
                case 7:
                    {
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.JsonWriteError", "配置文件写入失败！"));
                    }
                    break;
            }

        }

    }
}
