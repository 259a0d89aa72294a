/*
 * Starts, waits on and kills operating-system processes through System.Diagnostics, with each
 * method marked LuaFunction. Start builds a ProcessStartInfo whose working directory is the
 * executable's folder, and StartWaitForExit layers a bounded wait on top of Start.
 */
using LuaNet;
using System.Diagnostics;
using System.IO;
using System.Collections.Concurrent;

namespace LuaNet
{
	/// <summary>
	/// 进程调用类
	/// </summary>
    public static class Lua_Process
    {
        [LuaFunction]
        private static Process GetCurrentProcess()
        {
            return Process.GetCurrentProcess();
        }

        [LuaFunction]
        private static void KillProcessByName(string processName)
        {
            // Names are matched without the file extension; every matching process on the machine
            // is killed.
            var ps = Process.GetProcessesByName(processName);
            foreach (var p in ps)
            {
                p.Kill();
            }
        }

        [LuaFunction]
        private static Process Start(string fileName, string args = null, bool showWindow = false)
        {
            var startinfo = new ProcessStartInfo();
            // The path is split so the started program runs with its own folder as the working
            // directory.
            startinfo.FileName = Path.GetFileName(fileName);
            startinfo.WorkingDirectory = Path.GetDirectoryName(fileName);
            startinfo.Arguments = args;
            // Hiding uses both CreateNoWindow and a Hidden window style, so console and windowed
            // programs both stay invisible.
            startinfo.CreateNoWindow = !showWindow;
            startinfo.WindowStyle = showWindow ? ProcessWindowStyle.Normal : ProcessWindowStyle.Hidden;
            return Process.Start(startinfo);
        }

        [LuaFunction]
        private static void StartWaitForExit(string fileName, string args, bool showWindow = false, int timeout = int.MaxValue)
        {
            var p = Start(fileName, args, showWindow);
            // The timeout is in milliseconds; the default int.MaxValue waits about 24.8 days.
            p.WaitForExit(timeout);
        }
    }
}
