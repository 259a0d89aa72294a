/*
 * Sends log text to the native editor as an ANSI buffer and routes user-facing messages to the
 * MainViewModel held in SimpleIoc.
 */
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Model;
using System;
using System.Runtime.InteropServices;

namespace NcEditorWPF.Helper
{
    /// <summary>
    /// Log帮助类
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 将日志写入到日志文件中
        /// </summary>
        /// <param name="level"></param>
        /// <param name="msg"></param>
        public static void LogMsg(LogLevel level, string msg)
        {
            // The level travels as the first pointer argument of SendLogMsg; the copied message
            // buffer is freed only after the call returns.
            IntPtr ptrMsg = Marshal.StringToHGlobalAnsi(msg);
            var ds = ViewModel.ViewModelLocator.GetDataService();
            ds.Adapter.SendNcEditorMsg("SendLogMsg", (IntPtr)level, ptrMsg);
            Marshal.FreeHGlobal(ptrMsg);
        }

        /// <param name="msgLevel"></param>
        /// <param name="msg"></param>
        public static void ShowMsg(MsgLevel msgLevel, string msg)
        {

            var mainViewModel = SimpleIoc.Default.GetInstance<ViewModel.MainViewModel>();

            mainViewModel.ShowMessage(msgLevel, msg);
        }

    }
}
