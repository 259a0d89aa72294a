/*
 * Dialog whose confirm handler sets DialogResult to true, which closes a modally shown WPF window
 * and reports acceptance.
 */
using System.Windows;

namespace WiseCamTubeUI.Views.Dialogs
{
    public partial class TubeRNormalAdjustWindow : Window
    {
        public TubeRNormalAdjustWindow()
        {
            InitializeComponent();
        }
        #region message handler

        private void OnConfirm(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        #endregion //message handler
    }
}
