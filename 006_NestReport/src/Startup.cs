/*
 * Entry point that builds the App, initializes it and runs it, blocking until the application
 * shuts down.
 */
using System;
using System.Windows;

namespace NestReport
{
    public class Startup
    {
        /// <summary>
        /// WPF needs its UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }

        public bool InitNestReportManager(string path, IntPtr zoneManager, string productLinePath, int nestReportPartNumThreshold, IntPtr nestResultDetectFunc)
        {
            return true;
        }
    }
}
