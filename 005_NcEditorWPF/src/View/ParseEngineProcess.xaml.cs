/*
 * Window whose code-behind only loads the content defined in its XAML.
 */
using System.Windows;

namespace NcEditorWPF.View
{
    /// <summary>
    /// ParseEngineProcess.xaml 的交互逻辑
    /// </summary>
    public partial class ParseEngineProcess : Window
    {
        public ParseEngineProcess()
        {
            InitializeComponent();
        }

    }
}
