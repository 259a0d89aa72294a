namespace NestReport.Wpf
{
    /// <summary>
    /// The startup arguments parsed in App.OnStartup, stored statically for the lifetime of the
    /// process.
    /// </summary>
    public class ReportParam
    {
        /// <summary>
        /// 界面主题颜色
        /// </summary>
        public static string themeColor { get; set; }

        /// <summary>
        /// 软件类型
        /// </summary>
        public static string softType { get; set; }

        /// <summary>
        /// 临时文件路径
        /// </summary>
        public static string tempPath { get; set; }


        /// <summary>
        /// 模板路径
        /// </summary>
        public static string templatePath { get; set; }

        /// <summary>
        /// 界面语言
        /// </summary>
        public static string Lang { get; set; }

        /// <summary>
        /// 用于判断进程是否存在的类名字
        /// </summary>
        public static string className { get; set; }
    }
}
