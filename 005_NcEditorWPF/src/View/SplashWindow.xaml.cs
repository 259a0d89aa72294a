using System.Windows;

namespace NcEditorWPF.View
{
    /// <summary>
    /// The start's splash, shown with a SplashViewModel while the program is set up.
    /// </summary>
    public partial class SplashWindow : Window
    {
        public SplashWindow()
        {
            InitializeComponent();
        }
    }
}
