/*
 * Holds two static report settings and builds the icon path from the application base directory,
 * e.g. 'C:\App\' gives 'C:\App\ncstudio.ico'.
 */
using System;

namespace NestReport.Wpf
{
    public class ReportConfig
    {
        public static string ReportType { get; set; }

        public static string ReportTemplate { get; set; }

        /// <summary>
        /// ICon图标的路径
        /// </summary>
        public static string IconPath
        {
            get
            {
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ncstudio.ico");
            }

        }
    }
}
