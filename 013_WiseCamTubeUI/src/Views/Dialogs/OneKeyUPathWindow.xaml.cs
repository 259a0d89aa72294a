using System.Windows;

namespace WiseCamTubeUI.Views.Dialogs
{
    public partial class OneKeyUPathWindow : Window
    {
        /// <summary>
        /// No logic beyond loading the XAML layout; OneKeyUPathModel confirms it.
        /// </summary>
        public OneKeyUPathWindow()
        {
            InitializeComponent();
        }
    }
}
