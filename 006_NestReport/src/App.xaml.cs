/*
 * Declares the WPF application class; its constructor only defers to the base Application
 * constructor.
 */
using System.Windows;
using System.Windows.Interop;

namespace NestReport
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        public App()
            : base()
        {
        }
    }
}
