/*
 * Window hook that turns a WM_COPYDATA message carrying code 1 into the MVVM Light message
 * NestReportModalUnLoaded.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace NcEditorWPF.Logic
{
    public class ProcessMsgHandleService
    {
        // 制定要演示的消息类型，此处为 WM_COPYDATA
        private const int WM_COPYDATA = 0x4A;
        //钩子消息处理过程
        public IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            //如果是WM_COPYDATA 消息
            if (msg == WM_COPYDATA)
            {
                // lParam points to a COPYDATASTRUCT, so reading an int takes its first 4 bytes,
                // the low part of the dwData field, and uses them as the code.
                int number = (int)Marshal.PtrToStructure(lParam, typeof(int));

                switch (number)
                {
                    case 1:
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<object>(
                            this, "NestReportModalUnLoaded");
                        break;
                    default:
                        break;
                }
            }
            // handled is left false, so other hooks and default processing still see the message.
            return hwnd;
        }
    }
}
