/*
 * Code-behind only loads the window's XAML-defined content through InitializeComponent.
 */
using System.Windows;

namespace WiseCamTubeUI.Views.Dialogs
{
    public partial class LCTubeCrcWindow : Window
    {
        public LCTubeCrcWindow()
        {
            InitializeComponent();
        }
    }
}
