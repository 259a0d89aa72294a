/*
 * Starts an external program, waits for its process to appear, then embeds the program's main
 * window, found by title, into this window through EmbeddedApp. A start timer checks the process
 * list every second until a process with the given name exists. It then hands over to an end
 * timer, which closes this window once that process is gone. A normal close only hides the window,
 * and SafeClose makes the next close real. Every close also stops both timers and sends a close
 * message to the window titled with the localized settings text.
 */
using NcEditorHost;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using NcEditorWPF.Helper;
using System.IO;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.View
{
    /// <summary>
    /// ProcessWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ProcessWindow : Window
    {
        private DispatcherTimer processStartDetectTimer;
        private DispatcherTimer processEndDetectTimer;
        private bool processExsit = false;
        private string processName;
        private string processPath;
        private string processMainWindowName;
        private Process process;
        /// <summary>
        /// Only SafeClose sets this. While it is false, OnClosing cancels the close and hides the
        /// window instead.
        /// </summary>
        private bool needClose = false;


        public ProcessWindow(string args, string proName, string proMainWindowName, string proPath)
        {
            InitializeComponent();

            processName = proName;
            processPath = proPath;
            processMainWindowName = proMainWindowName;

            this.Loaded += ProcessWindow_Loaded;

            // When the executable is missing, nothing is started, but the start timer still polls
            // after Loaded. An already running process with the same name would still be embedded.
            if (File.Exists(processPath))
            {
                // The using block disposes the Process object right after Start. This releases the
                // object's resources and does not end the started program.
                using (process = new Process())
                {
                    process.StartInfo.FileName = processPath;
                    process.StartInfo.Arguments = args;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.StartInfo.ErrorDialog = true;
                    process.StartInfo.UseShellExecute = false;
                    try
                    {
                        process.Start();
                    }
                    catch (Exception e)
                    {
                        LogHelper.LogMsg(LogLevel.Warn, e.ToString());
                        //不存在进程时，不会进入进程开启倒数超时程序(processStartDetectTimer_Tick),需要在此处提示异常弹窗
                        MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.ProgramException", "打开窗口异常"));
                    }
                }
            }
        }
        private void ProcessWindow_Loaded(object sender, RoutedEventArgs e)
        {
            processStartDetectTimer = new DispatcherTimer();
            processStartDetectTimer.Interval = TimeSpan.FromSeconds(1);
            processStartDetectTimer.Tick += ProcessStartDetectTimer_Tick;
            processStartDetectTimer.Start();
        }
        private void ProcessStartDetectTimer_Tick(object sender, EventArgs e)
        {
            // Process names are compared by exact, case-sensitive match.
            processExsit = Process.GetProcesses().Any(p => p.ProcessName.Equals(processName));
            if (processExsit)
            {
                try
                {
                    processStartDetectTimer.Stop();

                    // 添加进程结束检测定时器
                    processEndDetectTimer = new DispatcherTimer();
                    processEndDetectTimer.Interval = TimeSpan.FromSeconds(1);
                    processEndDetectTimer.Tick += ProcessEndDetectTimer_Tick;
                    processEndDetectTimer.Start();

                    // Once this host is attached, building it can block the UI thread for up to
                    // about 10 s while EmbeddedApp waits for a window titled
                    // processMainWindowName.
                    EmbeddedApp ee = new EmbeddedApp(WndHost, 100, 100, processMainWindowName);
                    WndHost.Child = ee;
                    // Width and Height set after maximizing become the size the window returns to
                    // when it is restored.
                    this.WindowState = WindowState.Maximized;
                    this.Width = 1024;
                    this.Height = 768;
                }
                catch (Exception ex)
                {
                    LogHelper.LogMsg(LogLevel.Warn, ex.ToString());
                    MessageBox.Show(Localizer.LS("NcEditorWPF.NestReport.OpenProgramFail", "打开窗口失败"));
                }
            }
        }

        private void ProcessEndDetectTimer_Tick(object sender, EventArgs e)
        {
            processExsit = false;
            processExsit = Process.GetProcesses().Any(p => p.ProcessName.Equals(processName));
            if (!processExsit)
            {
                // Close here goes through OnClosing, so unless SafeClose was called the window is
                // only hidden.
                processEndDetectTimer.Stop();
                // 关闭窗口
                this.Close();
            }
        }
        public void SafeClose()
        {
            needClose = true;
            this.Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The steps below run even when the close is cancelled, so a hidden window no longer
            // watches for the process.
            if (!needClose)
            {
                e.Cancel = true;
                this.Hide();
            }
            if (processEndDetectTimer != null)
            {
                processEndDetectTimer.Tick -= ProcessEndDetectTimer_Tick;
                processEndDetectTimer.Stop();
            }
            if (processStartDetectTimer != null)
            {
                processStartDetectTimer.Tick -= ProcessStartDetectTimer_Tick;
                processStartDetectTimer.Stop();
            }
            //尝试关闭被嵌入的设置窗口
            string strImperfectName = Localizer.LS("UI.Set", "设置");
            IntPtr hWnd = NativesMethods.FindWindow(null, @strImperfectName);
            if (hWnd != IntPtr.Zero)
            {
                NativesMethods.SendMessage(hWnd, (uint)(NativesMethods.WM.CLOSE), IntPtr.Zero, IntPtr.Zero);
            }
        }
    }
}
